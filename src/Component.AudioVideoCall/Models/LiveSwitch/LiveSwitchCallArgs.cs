using System;
using Component.AudioVideoCall.Core.Models;

namespace Component.AudioVideoCall.Models.LiveSwitch
{
    /// <summary>
    /// The session a LiveSwitch client is created for.
    /// </summary>
    public class LiveSwitchCallArgs
    {
        public string SessionId { get; set; }
        public string Name { get; set; }
        public Uri GatewayUrl { get; set; }
        public string ApplicationId { get; set; }
        public CallType CallType { get; set; }
    }
}
