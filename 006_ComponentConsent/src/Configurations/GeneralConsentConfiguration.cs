/*
 * Consent configuration for the base app feature: it overrides the abstract defaults with the
 * "General" feature key, the general welcome page and data collection page, and the RTApp service
 * link.
 */
using Component.Consent.Abstraction.Models;

namespace Component.Consent.Configurations
{
    public class GeneralConsentConfiguration : AbstractConsentConfiguration
    {
        public static readonly string FEATURE_KEY = "General";

        public override string[] FeaturesSupported { get; set; } = new string[] { FEATURE_KEY };

        public override UiInfo UiInfo { get; set; } = new UiInfo(ViewPaths.GeneralOperationalWelcome, ViewPaths.DataCollectionConsentPage);

        public override string ServiceNameLink { get; set; } = "RTApp"; 
    }
}
