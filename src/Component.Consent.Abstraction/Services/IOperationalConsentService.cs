using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;

namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// The operational consent of each feature: stored status, asking the user and updates.
    /// </summary>
    public interface IOperationalConsentService
    {
        event EventHandler<ConsentStatusChangedEventArgs>? ConsentStatusChanged;

        Task<bool> IsConsentRequired(string featureKey);

        Task<ConsentStatus> GetConsentStatus(string featureKey);

        Task<ConsentStatus> RequestConsentFromUser(string featureKey);

        Task<ConsentStatus> ForceRequestConsentFromUser(string featureKey);

        Task UpdateConsent(string featureKey, ConsentStatus consentStatus);
    }
}
