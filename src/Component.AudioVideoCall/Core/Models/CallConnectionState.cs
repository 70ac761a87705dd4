namespace Component.AudioVideoCall.Core.Models
{
    /// <summary>
    /// Call connection states: the peer states raised by the LiveSwitch adapter and the call states the call screen shows.
    /// </summary>
    public enum CallConnectionState
    {
        PeerJoining,
        PeerJoined,
        PeerLeaving,
        PeerLeft,
        PeerReconnecting,
        PeerReconnected,
        PeerReconnectingFailed,
        Connecting,
        Connected,
        Reconnecting,
        Reconnected,
        Disconnected,
        Closing,
        Close
    }
}
