/*
 * Supplies legal texts by feature key and culture: operational consent, privacy notice, terms and
 * conditions, and data-collection consent. The consent texts also have overloads without a
 * culture. The service also saves, reads back and clears, per feature, the data-collection text
 * the user consented to. It raises ConsentedTextVersionChanged for the feature keys passed to
 * StartTrackingConsentedTextVersionChange.
 */
using System.Globalization;
using Component.Consent.Abstraction.Models;

namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// The consent, privacy notice and terms texts by language, and the text a user consented to.
    /// </summary>
    public interface IConsentTextService
    {
        event EventHandler<ConsentedTextVersionChangedEventArgs> ConsentedTextVersionChanged;

        Task<IEnumerable<CultureInfo>> GetAllOperationalConsentLanguages();

        Task<LegalTextElement> GetOperationalConsentText(string featurekey);

        Task<LegalTextElement> GetOperationalConsentText(string featurekey, CultureInfo cultureInfo);

        Task<LegalTextElement> GetPrivacyNoticeLegalText(CultureInfo cultureInfo);

        Task<LegalTextElement> GetTermsAndConditionLegalText(CultureInfo cultureInfo);

        Task<IEnumerable<string>> GetAllSupportedLanguages(string featurekey);

        Task<LegalTextElement> GetDataCollectionConsentText(string featurekey, CultureInfo cultureInfo);

        Task<LegalTextElement> GetDataCollectionConsentText(string featurekey);

        Task ClearConsentedDataCollectionText(string featurekey);

        /// <summary>
        /// The result is nullable, so a feature without saved consented text may yield null.
        /// </summary>
        Task<LegalTextElement?> RetrieveConsentedDataCollectionText(string featurekey);

        /// <summary>
        /// The consented text is nullable here as well.
        /// </summary>
        Task SaveConsentedDataCollectionText(string featurekey, LegalTextElement? consentedText);

        void StartTrackingConsentedTextVersionChange(params string[] featureKeys);

        /// <summary>
        /// The result is nullable, so there may be no user-selected culture.
        /// </summary>
        Task<CultureInfo?> GetUserSelectedCulture();
    }
}
