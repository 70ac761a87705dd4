/*
 * Gives every app text a compile-time string key whose value is exactly the constant's own name,
 * so a key cannot be mistyped at a call site. Dialog texts mostly come in pairs: a body key, and a
 * matching key that adds the Title suffix to the same stem.
 */
namespace DRALADEX.Core.Localization
{
    /// <summary>
    /// Keys of the app's texts; each key is its own name.
    /// </summary>
    public static class LocalizationKeys
    {
        /// <summary>
        /// The value is the constant's name, so Alert holds the text Alert. Renaming a constant
        /// changes the key that is looked up, so the text resources must be renamed with it.
        /// </summary>
        public const string Alert = nameof(Alert);
        public const string AndroidBluetoothPageRebootHi = nameof(AndroidBluetoothPageRebootHi);
        /// <summary>
        /// Body and title keys pair by stem: this key is the message, and the same stem plus Title
        /// is its heading.
        /// </summary>
        public const string BluetoothPermissionNotGranted = nameof(BluetoothPermissionNotGranted);
        public const string BluetoothPermissionNotGrantedTitle = nameof(BluetoothPermissionNotGrantedTitle);
        public const string BrandName = nameof(BrandName);
        public const string ControlPageTitle = nameof(ControlPageTitle);
        /// <summary>
        /// The push notification's title and body are looked up as a pair by these two keys.
        /// </summary>
        public const string DirectRemoteFittingPushNotificationBody = nameof(DirectRemoteFittingPushNotificationBody);
        public const string DirectRemoteFittingPushNotificationTitle = nameof(DirectRemoteFittingPushNotificationTitle);
        public const string DiscoveredDevicesStoragePermissionText = nameof(DiscoveredDevicesStoragePermissionText);
        public const string EnableLocation = nameof(EnableLocation);
        public const string EnableLocationTitle = nameof(EnableLocationTitle);
        /// <summary>
        /// Keys with the Fgs prefix are looked up by that exact spelling, case included, because
        /// the value is the name.
        /// </summary>
        public const string FgsBluetoothNotificationPopUpText = nameof(FgsBluetoothNotificationPopUpText);
        public const string FgsStatusBarIconNotificationPopUpText = nameof(FgsStatusBarIconNotificationPopUpText);
        public const string FgsTapMessageAccessText = nameof(FgsTapMessageAccessText);
        public const string ForegroundServiceChannelName = nameof(ForegroundServiceChannelName);
        public const string ForegroundServiceDetailText = nameof(ForegroundServiceDetailText);
        public const string ForegroundServiceStatusText = nameof(ForegroundServiceStatusText);
        public const string GooglePlayServicesErrorMessage = nameof(GooglePlayServicesErrorMessage);
        public const string HelpPageTitle = nameof(HelpPageTitle);
        /// <summary>
        /// The location keys follow the same body and Title pairing as the Bluetooth keys above.
        /// </summary>
        public const string LocationPermissionDoNotAskAgain = nameof(LocationPermissionDoNotAskAgain);
        public const string LocationPermissionDoNotAskAgainTitle = nameof(LocationPermissionDoNotAskAgainTitle);
        public const string LocationPermissionNotGranted = nameof(LocationPermissionNotGranted);
        public const string LocationPermissionNotGrantedTitle = nameof(LocationPermissionNotGrantedTitle);
        public const string LocationServicesNotEnabled = nameof(LocationServicesNotEnabled);
        public const string LocationServicesNotEnabledTitle = nameof(LocationServicesNotEnabledTitle);
        public const string NotificationPermissionRequestMsg = nameof(NotificationPermissionRequestMsg);
        public const string NotificationPermissionRequestTitle = nameof(NotificationPermissionRequestTitle);
        public const string Ok = nameof(Ok);
        public const string PushNotificationTitle = nameof(PushNotificationTitle);
        public const string PushVideoText = nameof(PushVideoText);
        public const string PushVideoTitle = nameof(PushVideoTitle);
        public const string SettingsPageTitle = nameof(SettingsPageTitle);
        /// <summary>
        /// TitleAccept and TitleDecline put Title first, so they break the stem-plus-Title pairing
        /// used elsewhere.
        /// </summary>
        public const string TitleAccept = nameof(TitleAccept);
        public const string TitleDecline = nameof(TitleDecline);
        public const string TrainingPageTitle = nameof(TrainingPageTitle);
        public const string Yes = nameof(Yes);
    }
}
