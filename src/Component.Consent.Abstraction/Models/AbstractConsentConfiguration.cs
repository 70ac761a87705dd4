using Component.Consent.Abstraction.Enum;

namespace Component.Consent.Abstraction.Models
{
    /// <summary>
    /// Base of a feature's consent configuration; a feature names its keys, pages and service link.
    /// </summary>
    public abstract class AbstractConsentConfiguration : IConsentConfiguration
    {
        public ConsentStatus OperationalConsentStatus { get; set; }
        public ConsentStatus DataCollectionConsentStatus { get; set; }
        public bool IsOperationalConsentMandatory { get; set; }
        public SubConsent[] SubConsents { get; set; }
        public abstract UiInfo UiInfo { get; set; }
        public abstract string[] FeaturesSupported { get; set; }
        public abstract string ServiceNameLink { get; set; }
    }
}
