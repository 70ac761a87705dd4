using Component.Consent.Abstraction.Enum;

namespace Component.Consent.Abstraction.Models
{
    /// <summary>
    /// How consent is asked for the features listed in FeaturesSupported: its pages and the service
    /// link of its legal text.
    /// </summary>
    public interface IConsentConfiguration
    {
        ConsentStatus OperationalConsentStatus { get; set; }
        ConsentStatus DataCollectionConsentStatus { get; set; }
        bool IsOperationalConsentMandatory { get; set; }
        UiInfo UiInfo { get; set; }
        SubConsent[] SubConsents { get; set; }
        string[] FeaturesSupported { get; set; }
        string ServiceNameLink { get; set; }
    }
}
