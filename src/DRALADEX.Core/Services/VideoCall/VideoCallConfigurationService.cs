using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Services.VideoCall;

namespace DRALADEX.Core.Services.VideoCall
{
    /// <summary>
    /// The call's timing: a call rings for a minute, a lost link is retried for 30 s, and the
    /// client re-registers after 200 ms, doubling up to a minute (times in milliseconds); the LiveSwitch gateway is this machine's.
    /// </summary>
    public class VideoCallConfigurationService : IVideoCallConfigurationService
    {
        public VideoCallConfiguration VideoCallConfiguration { get; } = new()
        {
            CallAcceptTimeOutInMilliSeconds = 60000,
            CallRetryTimeout = 30000,
            CallReRegisterBackoff = 200,
            CallMaxRegisterBackoff = 60000,
            GatewayUrl = new System.Uri("https://localhost/sync"),
            ApplicationId = "DRALADEX"
        };
    }
}
