/*
 * A plain settable implementation of IConsentConfiguration that holds one feature's two consent
 * states, whether operational consent is mandatory, its UI pages and its sub-consents.
 */
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;

namespace Component.Consent.Configurations
{
    public class ConsentConfiguration : IConsentConfiguration
    {
        public ConsentStatus OperationalConsentStatus { get; set; }
        public ConsentStatus DataCollectionConsentStatus { get; set; }
        public bool IsOperationalConsentMandatory { get; set; }
        public UiInfo UiInfo { get; set; }
        public SubConsent[] SubConsents { get; set; }
        /// <summary>
        /// Defaults to an empty array rather than null, so callers can enumerate it without a null
        /// check.
        /// </summary>
        public string[] FeaturesSupported { get; set; } = new string[] { };
        public string ServiceNameLink { get; set; } = "RTApp"; 
    }
}
