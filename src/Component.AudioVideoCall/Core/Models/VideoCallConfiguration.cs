namespace Component.AudioVideoCall.Core.Models
{
    /// <summary>
    /// Timeouts and back-offs of a call, in milliseconds.
    /// </summary>
    public class VideoCallConfiguration
    {
        public int CallAcceptTimeOutInMilliSeconds { get; set; }
        public int CallRetryTimeout { get; set; }
        public int CallReRegisterBackoff { get; set; }
        public int CallMaxRegisterBackoff { get; set; }
        /// <summary>Drawable id of the app icon shown in notifications.</summary>
        public int AppIcon { get; set; }
        /// <summary>The LiveSwitch gateway and application the call's client registers with.</summary>
        public System.Uri GatewayUrl { get; set; }
        public string ApplicationId { get; set; }
    }
}
