/*
 * What the assistant needs from the consent component: languages and legal texts for the
 * data-collection and operational consents, reading and updating each status, the user's chosen
 * culture, and navigation to consent pages or a web view dialog.
 */
using System.Globalization;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Contracts.Models;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// The assistant's view of the consent component.
/// </summary>
public interface IDigitalAssistantConsentAdapter
{
    Task<IEnumerable<CultureInfo>> GetAllSupportedDataCollectionConsentLanguages();
    Task<IEnumerable<CultureInfo>> GetAllSupportedOperationalConsentLanguages();
    Task<LegalTextElement> GetDataCollectionConsentText(CultureInfo cultureInfo);
    Task<LegalTextElement> GetOperationalConsentText(CultureInfo cultureInfo);
    Task UpdateOperationalConsent(ConsentStatus consentStatus);
    Task UpdateDataCollectionConsent(ConsentStatus consentStatus);
    Task<ConsentStatus> GetOperationalConsentStatus();
    Task<ConsentStatus> GetDataCollectionConsentStatus();
    /// <summary>
    /// Separate from GetDataCollectionConsentStatus: a yes or no answer instead of the status
    /// itself.
    /// </summary>
    Task<bool> IsDataCollectionAllowed();
    Task<CultureInfo> GetUserSelectedCulture();
    Task NavigateAsync(string viewPath, INavigationParameters parameters = null);
    Task NavigateToConsentManagementPage();
    Task<bool> ShowWebViewDialog(Uri url);
}
