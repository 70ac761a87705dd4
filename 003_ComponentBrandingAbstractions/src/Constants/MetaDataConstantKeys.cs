namespace Component.Branding.Abstractions.Constants
{
    /// <summary>
    /// Defines the meta data keys.
    /// </summary>
    public static class MetaDataConstantKeys
    {
        /// <summary>
        /// Defines the key used in data model for indicating availability of feature.
        /// </summary>
        public static readonly string IsFeatureAvailable = "IsFeatureAvailable";

        /// <summary>
        /// Defines the minimum app version for the feature.
        /// </summary>
        public static readonly string MinimumPlatformRequired = "MinimumPlatformRequired";

        /// <summary>
        /// Need this key to display is motion sensor present or not, we don't use common key,
        /// because We need this data only for S&R, to display motion sensor present or not
        /// </summary>
        public static readonly string IsMotionSensorRequired = "IsMotionSensorRequired";

        /// <summary>
        /// Defines the TCBranding WellbeingSupportedBrandsIds.
        /// </summary>
        public static readonly string WellbeingSupportedBrandsIds = "WellbeingSupportedBrandsIds";

        /// <summary>
        /// Each value here is a lookup key into IBrand.MetaData. Changing a string breaks lookups
        /// against data already stored under the old key.
        /// </summary>
        public static readonly string IsMultipleBrandsSupported = "IsMultipleBrandsSupported";

        /// <summary>
        /// Defines the FA10 Supported Brands.
        /// </summary>
        public static readonly string TelecareBrandDisplayIds = "TelecareBrandDisplayIds";

        /// <summary>
        /// Read through GetMetaDataIfExists&lt;T&gt;, so the caller's T must match the object
        /// stored under this key.
        /// </summary>
        public static readonly string WellbeingFeatureRequirements = "WellbeingFeatureRequirements";

        public static readonly string RateTheAppiOSId = "RateTheAppiOSId";

        /// <summary>
        /// Like the other keys, absence is reported as false in the tuple from GetMetaDataIfExists
        /// rather than as an exception.
        /// </summary>
        public static readonly string IsDefaultBrand = "IsDefaultBrand";

        public static readonly string LogoImageName = "LogoImageName";

        /// <summary>
        /// Kept apart from MinimumPlatformRequired, which holds the app version; this one is for
        /// firmware.
        /// </summary>
        public static readonly string MinimumFirmwareVersionRequired = "MinimumFirmwareVersionRequired";

        public static readonly string FaqUrl = "FaqUrl";

        public static readonly string HowToVideoUrl = "HowToVideoUrl";

        public static readonly string UserGuideUrl = "https://www.brand-vendor.example/";

        public static readonly string PrivacyPolicyTermsConditionUrl = "PrivacyPolicyTermsConditionUrl";

        public static readonly string ContactUsUrl = "ContactUsUrl";

        public static readonly string SalesMarketMailIds = "SalesMarketMailIds";

        /// <summary>
        /// Paired with VolumeStartCountThreshold; both are count limits stored per brand in
        /// MetaData.
        /// </summary>
        public static readonly string AppStartCountThreshold = "AppStartCountThreshold";

        public static readonly string VolumeStartCountThreshold = "VolumeStartCountThreshold";

        public static readonly string Assistant = "Assistant";
    }
}
