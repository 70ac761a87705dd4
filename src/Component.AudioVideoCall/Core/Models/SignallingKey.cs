namespace Component.AudioVideoCall.Core.Models
{
    /// <summary>
    /// Keys of the messages the two call parties send each other.
    /// </summary>
    public static class SignallingKey
    {
        public const string CallState = "CallState";
        public const string AudioMuted = "AudioMuted";
        public const string VideoMuted = "VideoMuted";
    }
}
