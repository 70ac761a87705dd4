/*
 * Gives read-only access to the current IVideoCallStrategy.
 */
namespace Component.AudioVideoCall.Core
{
    public interface IVideoCallContext
    {
        IVideoCallStrategy VideoCallStrategy { get; }
    }
}
