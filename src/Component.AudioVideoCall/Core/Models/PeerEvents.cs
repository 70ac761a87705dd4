/*
 * Stages of a remote peer in a call: joining, leaving, and the outcomes of reconnection.
 */
namespace Component.AudioVideoCall.Core.Models
{
    public enum PeerEvents
    {
        PeerJoining,
        PeerJoined,
        PeerLeft,
        PeerLeaving,
        PeerReconnecting,
        PeerReconnected,
        PeerReconnectionFailed
    }
}
