using Component.Consent.Abstraction.Models;

namespace Component.Consent.Abstraction
{
    /// <summary>
    /// Adds, replaces or removes the consent configuration of a feature.
    /// </summary>
    public interface IConsentRegistrationService
    {
        Task<bool> Register(string featureKey, IConsentConfiguration consentConfiguration);

        Task<bool> DeRegister(string featureKey);
    }
}
