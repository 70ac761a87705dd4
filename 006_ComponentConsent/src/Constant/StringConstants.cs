/*
 * Shared string keys for the consent component: feature keys, the two consent type names, color
 * resource names and tracker names. They are static readonly rather than const, so they are read
 * at run time and cannot be used in attributes or as switch case labels.
 */
namespace Component.Consent.Constant
{
    public static class StringConstants
    {
        public static readonly string FeatureKey = "FeatureKey";
        /// <summary>
        /// This has the same value as GeneralConsentConfiguration.FEATURE_KEY, so keep the two
        /// equal when editing either one.
        /// </summary>
        public static readonly string GeneralFeatureKey = "General";
        public static readonly string Operational = "Operational";
        public static readonly string DataCollection = "DataCollection";
        public static readonly string PrimaryTextColor = "PrimaryTextColor";
        public static readonly string RatingAlertBackgroundColor = "RatingAlertBackgroundColor";
        public static readonly string OperationalConsentStatusTracker = "OperationalConsentStatusTracker";
        public static readonly string DataConsentStatusTracker = "DataConsentStatusTracker";
        public static readonly string OperationalConsentText = "OperationalConsentText";
        public static readonly string IsOperationalConsent = "IsOperationalConsent";
        public static readonly string IsSwitchVisible = "IsSwitchVisible";
        public static readonly string WhiteColor = "WhiteColor";
        public static readonly string Notification = "Notification";
    }
}
