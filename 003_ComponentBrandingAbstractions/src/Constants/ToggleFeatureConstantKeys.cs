namespace Component.Branding.Abstractions.Constants
{
    /// <summary>
    /// Keys into IBrand.ToggleFeatures. Each value comes from nameof, so renaming a member also
    /// changes the stored key it matches. Existing brand data keyed by the old name would then stop
    /// resolving.
    /// </summary>
    public static class ToggleFeatureConstantKeys
    {
        /// <summary>
        /// Defines the key used in data model for indicating Show Vibr Login.
        /// </summary>
        public static readonly string VibeLogin = nameof(VibeLogin);

        /// <summary>
        /// Same nameof pattern as VibeLogin. The key text is always identical to the member name.
        /// </summary>
        public static readonly string OrionLogin = nameof(OrionLogin);

        /// <summary>
        /// Defines the key used in data model for indicating Show Share Wearing Time in Login page and Live Data page.
        /// </summary>
        public static readonly string ShareWearingTime = nameof(ShareWearingTime);

        /// <summary>
        /// Defines the key used in data model for indicating if Operate Application with no-HA.
        /// </summary>
        public static readonly string ShowSetupSelectionPage = nameof(ShowSetupSelectionPage);

        public static readonly string Telecare = nameof(Telecare);

        public static readonly string ClusterPairing = nameof(ClusterPairing);

        public static readonly string RunPairing = nameof(RunPairing);

        public static readonly string CeMarking = nameof(CeMarking);

        public static readonly string SendLogs = nameof(SendLogs);

        public static readonly string OfflineLessons = nameof(OfflineLessons);

        public static readonly string ConnectDaToTelecare = nameof(ConnectDaToTelecare);

        public static readonly string DigitalAssistant = nameof(DigitalAssistant);

        /// <summary>
        /// Read as a separate toggle from DigitalAssistant, so each can be switched on its own.
        /// </summary>
        public static readonly string UseDigitalAssistantNoSolutionHandler = nameof(UseDigitalAssistantNoSolutionHandler);

        public static readonly string ZoomAndRelax = nameof(ZoomAndRelax);

        public static readonly string MaskMode = nameof(MaskMode);

        /// <summary>
        /// Separate from MaskMode, so support and availability can be toggled independently.
        /// </summary>
        public static readonly string D11MaskModeSupported = nameof(D11MaskModeSupported);

        public static readonly string UserCanDecoupleVolumeSlider = nameof(UserCanDecoupleVolumeSlider);

        public static readonly string QRCode = nameof(QRCode);

        public static readonly string BluetoothPairing = nameof(BluetoothPairing);

        public static readonly string IsSoundBalanceEnabled = nameof(IsSoundBalanceEnabled);

        public static readonly string IsRunDevice = nameof(IsRunDevice);

        public static readonly string ShowBrandSelectionPage = nameof(ShowBrandSelectionPage);

        public static readonly string Wellbeing = nameof(Wellbeing);

        /// <summary>
        /// Key used to determine visibility of delete user account button
        /// </summary>
        public static readonly string DeleteUserAccount = nameof(DeleteUserAccount);

        public static readonly string IsieNotification = nameof(IsieNotification);

        public static readonly string HandsFree = nameof(HandsFree);

        public static readonly string CallControl = nameof(CallControl);


        /// <summary>
        /// Key used for hiding the web support contact button settings
        /// </summary>
        public static readonly string WebSupport = nameof(WebSupport);

        public static readonly string UserGuide = nameof(UserGuide);

        public static readonly string MyMode = nameof(MyMode);

        public static readonly string DisableEnvSelection = nameof(DisableEnvSelection);

        public static readonly string UserRatingRequest = nameof(UserRatingRequest);

        public static readonly string ForegroundService = nameof(ForegroundService);

        /// <summary>
        /// Uses the same nameof key scheme as every other member except GeneralConsent.
        /// </summary>
        public static readonly string UnBrandedPrivateLabel = nameof(UnBrandedPrivateLabel);

        public static readonly string VolumeControlWaves = nameof(VolumeControlWaves);

        public static readonly string StreamingControlWaves = nameof(StreamingControlWaves);

        public static readonly string TinnitusControlWaves = nameof(TinnitusControlWaves);

        public static readonly string SoundBalanceControlWaves = nameof(SoundBalanceControlWaves);

        /// <summary>
        /// The only key whose text differs from its member name. Renaming the member keeps the key
        /// "General", but editing the literal changes the key.
        /// </summary>
        public static readonly string GeneralConsent = "General";
    }
}
