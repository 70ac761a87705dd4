using Component.Contracts.Models;

namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// Opens the consent settings, a feature's privacy settings, the privacy notice or the terms.
    /// </summary>
    public interface IConsentManagementService
    {
        Task ManageConsents();

        Task ManageConsents(string featureKey);

        Task ShowPrivacyNotice();

        Task ShowTermsAndConditions();

        Task ManageConsentStatus(string featureKey, INavigationParameters navigationParameters);
    }
}
