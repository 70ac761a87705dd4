namespace Component.AudioVideoCall.Core.Models
{
    /// <summary>
    /// What the call screen hands to joining: the platform context, the view that holds the call's video and the platform.
    /// </summary>
    public class CallArgs
    {
        public object Context { get; set; }
        public object CallView { get; set; }
        public Microsoft.Maui.Devices.DevicePlatform Platform { get; set; }
    }
}
