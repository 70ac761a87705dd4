using Component.AudioVideoCall.Core;

namespace DRALADEX.Core.Services.VideoCall
{
    /// <summary>
    /// The call screen's way to the call: LiveSwitch.
    /// </summary>
    public class VideoCallContext : IVideoCallContext
    {
        public VideoCallContext(LiveSwitchVideoCallStrategy videoCallStrategy)
        {
            VideoCallStrategy = videoCallStrategy;
        }

        public IVideoCallStrategy VideoCallStrategy { get; }
    }
}
