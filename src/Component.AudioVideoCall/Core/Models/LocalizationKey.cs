/*
 * String constants used as lookup keys for the localized texts of the call and remote-fitting
 * screens. Each constant's value equals its name, so renaming a constant without changing its
 * string keeps the old key.
 */
namespace Component.AudioVideoCall.Core.Models
{
    /// <summary>
    /// Keys of the call screens' localized texts.
    /// </summary>
    public static class LocalizationKey
    {
        public const string Left = "Left";
        public const string Right = "Right";
        public const string Ok = "Ok";
        public const string Accept = "Accept";
        public const string Decline = "Decline";
        public const string AppName = "AppName";
        /// <summary>
        /// The push-message keys are split by call kind and match CallType's two values, Video and
        /// Audio.
        /// </summary>
        public const string VideoCall_PushMessage = "VideoCall_PushMessage";
        public const string AudioCall_PushMessage = "AudioCall_PushMessage";
        /// <summary>
        /// The RemoteFitting keys cover the ongoing, reconnecting, reconnect-failed, completion and
        /// low-battery texts. Keys ending in _Title and _Message are used as pairs for one popup.
        /// </summary>
        public const string RemoteFitting_OnGoing = "RemoteFitting_OnGoing";
        public const string RemoteFitting_TryingToReconnect = "RemoteFitting_TryingToReconnect";
        public const string RemoteFitting_ReconnectFailed_NoInternet_Title = "RemoteFitting_ReconnectFailed_NoInternet_Title";
        public const string RemoteFitting_ReconnectFailed_NoInternet_Message = "RemoteFitting_ReconnectFailed_NoInternet_Message";
        public const string RemoteFitting_Complete_Popup_Title = "RemoteFitting_Complete_Popup_Title";
        public const string RemoteFitting_Complete_Popup_Message = "RemoteFitting_Complete_Popup_Message";
        public const string RemoteFitting_BatteryLow_Title = "RemoteFitting_BatteryLow_Title";
        public const string RemoteFitting_BatteryLow_Message = "RemoteFitting_BatteryLow_Message";
    }
}
