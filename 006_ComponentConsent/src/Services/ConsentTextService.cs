/*
 * Supplies consent and legal texts per feature key. Operational consent, privacy notice and terms
 * texts come from localized resources. Data-collection consent texts come from a remote API and
 * are cached in configuration, one response per feature. Reads use the cached response first and
 * call the API only when online and the cache lacks what is needed. Every non-empty API response
 * overwrites the cache. The text a user agreed to is kept under a separate key, and
 * StartTrackingConsentedTextVersionChange compares it with the newest API text, saving same-major
 * updates and raising ConsentedTextVersionChanged.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Repositories;
using Component.Consent.Abstraction.Services;
using Component.Consent.Apis;
using Component.Consent.Constant;
using Component.Consent.CustomException;
using Component.Consent.Util;
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;
using System.Globalization;
namespace Component.Consent.Services
{
    internal class ConsentTextService : IConsentTextService
    {
        /// <summary>
        /// Raised from ProcessTextChange whenever the API returns text in the consented language.
        /// This happens whether or not the version differs, and for major changes that are not
        /// saved as well as minor ones that are.
        /// </summary>
        public event EventHandler<ConsentedTextVersionChangedEventArgs> ConsentedTextVersionChanged;
        /// <summary>
        /// Marker in DigitalAssistant consent texts; string.Replace swaps every occurrence for the
        /// localized assistant title.
        /// </summary>
        private const string placeHolderToReplace = "{0}";
        private readonly IRestClientService _restClientService;
        private readonly IConfigurationRepository _configurationRepository;
        private readonly IConfigurationService _configurationService;
        private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
        private readonly ILogger<ConsentTextService> _logger;
        private readonly IFittingCountryService _fittingCountryService;
        private readonly ILocalizationService _localizationService;
        private readonly IDateTimeProvider _dateTimeProvider;
        /// <summary>
        /// Prefix shared by all per-feature configuration keys built below. Each key adds its own
        /// suffix and uses the feature key as the second part, so features never share stored
        /// values.
        /// </summary>
        private readonly string ConfigurationKeyServiceName = "Component.Consent.ConsentTextService";
        internal readonly ConfigurationKey<CultureInfo> LanguageSelectedKey = new("Component.Consent.LanguageSelected", "LanguageSelectedKey", null);

        public ConsentTextService(IRestClientService restClientService, IConfigurationRepository configurationRepository, IConfigurationService configurationService, IInternetConnectivityWatchdog internetConnectivityWatchdog, ILogger<ConsentTextService> logger, IFittingCountryService
            fittingCountryService, ILocalizationService localizationService, IDateTimeProvider dateTimeProvider)
        {
            _restClientService = restClientService;
            _configurationRepository = configurationRepository;
            _configurationService = configurationService;
            _internetConnectivityWatchdog = internetConnectivityWatchdog;
            _logger = logger;
            _fittingCountryService = fittingCountryService;
            _localizationService = localizationService;
            _dateTimeProvider = dateTimeProvider;
        }

        /// <summary>
        /// Select is lazy, so an unknown code in the list only throws CultureNotFoundException when
        /// the result is enumerated.
        /// </summary>
        public async Task<IEnumerable<CultureInfo>> GetAllOperationalConsentLanguages()
        {
            return await Task.FromResult(LanguageUtil.OperationalConsetIsoLanguageCodes.Select(code => CultureInfo.GetCultureInfo(code)));
        }

        /// <summary>
        /// Resource keys are "&lt;featurekey&gt;_OperationConsent_Title" and "_Text"; for example,
        /// "DigitalAssistant" reads "DigitalAssistant_OperationConsent_Title". The version is fixed
        /// at "2.0", and the language is the current culture's two-letter code.
        /// </summary>
        public Task<LegalTextElement> GetOperationalConsentText(string featurekey)
        {
            var title = _localizationService.GetLocalizedString(string.Format(CultureInfo.InvariantCulture, "{0}_OperationConsent_Title", featurekey));
            var text = _localizationService.GetLocalizedString(string.Format(CultureInfo.InvariantCulture, "{0}_OperationConsent_Text", featurekey));
            // The current culture is passed here, so the title inserted for DigitalAssistant
            // matches the language used for the rest of the text.
            text = UpdateConsentTextForDigitalAssistant(featurekey, CultureInfo.CurrentCulture, text);
            var operationalText = new LegalTextElement() { Version = "2.0", Title = title, Text = text, Language = CultureInfo.CurrentCulture.TwoLetterISOLanguageName };
            return Task.FromResult(operationalText);
        }

        /// <summary>
        /// Same as the overload above, except the strings, the assistant title and the Language
        /// field all come from the given culture instead of the current one.
        /// </summary>
        public Task<LegalTextElement> GetOperationalConsentText(string featurekey, CultureInfo cultureInfo)
        {
            var title = _localizationService.GetLocalizedStringByExplicitCultureInfo(cultureInfo, string.Format(CultureInfo.InvariantCulture, "{0}_OperationConsent_Title", featurekey));
            var text = _localizationService.GetLocalizedStringByExplicitCultureInfo(cultureInfo, string.Format(CultureInfo.InvariantCulture, "{0}_OperationConsent_Text", featurekey));
            text = UpdateConsentTextForDigitalAssistant(featurekey, cultureInfo, text);
            var operationalText = new LegalTextElement() { Version = "2.0", Title = title, Text = text, Language = cultureInfo.TwoLetterISOLanguageName };
            return Task.FromResult(operationalText);
        }

        /// <summary>
        /// Local resource text with a fixed version "1.0"; it has no network or cache involvement.
        /// </summary>
        public Task<LegalTextElement> GetPrivacyNoticeLegalText(CultureInfo cultureInfo)
        {
            var title = _localizationService.GetLocalizedStringByExplicitCultureInfo(cultureInfo, "PrivacyNoticeLegalTextTitle");
            var text = _localizationService.GetLocalizedStringByExplicitCultureInfo(cultureInfo, "PrivacyNoticeLegalText");
            var operationalText = new LegalTextElement() { Version = "1.0", Title = title, Text = text, Language = cultureInfo.TwoLetterISOLanguageName };
            return Task.FromResult(operationalText);
        }

        public Task<LegalTextElement> GetTermsAndConditionLegalText(CultureInfo cultureInfo)
        {
            var title = _localizationService.GetLocalizedStringByExplicitCultureInfo(cultureInfo, "TermsAndConditionsLegalTitle");
            var text = _localizationService.GetLocalizedStringByExplicitCultureInfo(cultureInfo, "TermsAndConditionsLegalText");
            var operationalText = new LegalTextElement() { Version = "1.0", Title = title, Text = text, Language = cultureInfo.TwoLetterISOLanguageName };
            return Task.FromResult(operationalText);
        }

        /// <summary>
        /// The returned values are the stored Language codes. If the cache holds "en" and "de", the
        /// result is ["en","de"] without a network call. The API is reached only when the cache
        /// yields no elements.
        /// </summary>
        public async Task<IEnumerable<string>> GetAllSupportedLanguages(string featurekey)
        {
            var LogPlaceholder = featurekey;
            var languages = await RetrieveLangaugesFromDatabase(featurekey);
            if (languages.Any())
            {
                return languages;
            }

            var response = await GetApiResponse(featurekey);
            // On success the languages are read back from the cache, so the result always reflects
            // what was stored.
            if (response?.LegalTextElements()?.Length > 0)
            {
                await _configurationService.SetConfiguration(CreateDataCollectionTextConfigurationKey(featurekey), response);
                return await RetrieveLangaugesFromDatabase(featurekey);
            }

            // Reached when offline, when the API returns null, or when it returns no elements.
            _logger.LogInformation("GetAllDataCollectionText-Returns empty array astext element available in API response for the featureKey {LogPlaceholder}", LogPlaceholder);
            return Array.Empty<string>();
        }

        /// <summary>
        /// The lookup order is cached text in the requested language, then a fresh API response in
        /// that language, then the API's "en" entry. The result is null when offline with no cached
        /// match, or when the API returns nothing.
        /// </summary>
        public async Task<LegalTextElement> GetDataCollectionConsentText(string featurekey, CultureInfo cultureInfo)
        {
            var apiResponse = await GetStoredApiResponse(featurekey);
            if (apiResponse != null)
            {
                // A cache that exists but lacks the requested language does not end the lookup.
                // For example, requesting "fr" with "en" and "de" cached falls through to the API,
                // which may then return "en".
                var consentText = await RetrieveDataCollectionTextFromDatabase(featurekey, cultureInfo.TwoLetterISOLanguageName);
                if (consentText != null)
                {
                    consentText.Text = UpdateConsentTextForDigitalAssistant(featurekey, cultureInfo, consentText.Text);
                    return consentText;
                }
            }

            var response = await GetApiResponse(featurekey);
            if (response?.LegalTextElements()?.Length > 0)
            {
                await _configurationService.SetConfiguration(CreateDataCollectionTextConfigurationKey(featurekey), response);
                // The title substitution below changes the Text of the element that is returned to
                // the caller.
                var textForCulture = response.LegalTextElements().FirstOrDefault(x => x.Language == cultureInfo.TwoLetterISOLanguageName);
                if (textForCulture != null)
                {
                    textForCulture.Text = UpdateConsentTextForDigitalAssistant(featurekey, cultureInfo, textForCulture.Text);
                    return textForCulture;
                }

                var textForEnglish = response.LegalTextElements().FirstOrDefault(x => x.Language == "en");
                if (textForEnglish != null)
                {
                    // An "en" culture is used here so the inserted assistant title matches the
                    // English fallback text, not the requested culture.
                    textForEnglish.Text = UpdateConsentTextForDigitalAssistant(featurekey, new CultureInfo("en"), textForEnglish.Text);
                }

                return textForEnglish;
            }

            return null;
        }

        /// <summary>
        /// Uses CurrentCulture, not CurrentUICulture. A "de-CH" phone matches on "de". Any language
        /// missing from the supported list falls back to "en". The first call may fill the cache,
        /// so the lookup inside the next call can read it.
        /// </summary>
        public async Task<LegalTextElement> GetDataCollectionConsentText(string featurekey)
        {
            var phoneCulture = Thread.CurrentThread.CurrentCulture;
            var iso3Languages = await GetAllSupportedLanguages(featurekey);
            if (iso3Languages.Contains(phoneCulture.TwoLetterISOLanguageName))
            {
                return await GetDataCollectionConsentText(featurekey, phoneCulture);
            }

            return await GetDataCollectionConsentText(featurekey, new CultureInfo("en"));
        }

        public async Task ClearConsentedDataCollectionText(string featurekey)
        {
            var LogPlaceholder = featurekey;
            _logger.LogInformation("Clearing consented DataCollection text for the feature key {LogPlaceholder}", LogPlaceholder);
            // After this write, RetrieveConsentedDataCollectionText returns null, and version
            // tracking skips the feature.
            await _configurationService.SetConfiguration(CreateConsentedTextConfigurationKey(featurekey), (LegalTextElement?)null);
        }

        public async Task<LegalTextElement?> RetrieveConsentedDataCollectionText(string featurekey)
        {
            return await _configurationService.GetConfiguration(CreateConsentedTextConfigurationKey(featurekey));
        }

        public async Task SaveConsentedDataCollectionText(string featurekey, LegalTextElement? consentedText)
        {
            var consentText = CreateConsentedTextConfigurationKey(featurekey);
            await _configurationService.SetConfiguration(consentText, consentedText);
        }

        public void StartTrackingConsentedTextVersionChange(params string[] featureKeys)
        {
            // Each async lambda runs as async void, so this method returns before the checks
            // finish, and the features are checked concurrently. The try/catch is the only place
            // their exceptions are handled.
            Array.ForEach(featureKeys, async (featureKey) =>
            {
                try
                {
                    // Offline features are skipped silently, and no timestamp is written, so the
                    // next call checks them again.
                    if (!await _internetConnectivityWatchdog.IsInternetConnected())
                    {
                        return;
                    }

                    var consentedText = await RetrieveConsentedDataCollectionText(featureKey);
                    if (consentedText == null)
                    {
                        return;
                    }

                    await CheckAndUpdateVersionAsync(featureKey, consentedText);
                }

                catch (Exception ex)
                {
                    _logger.LogError(ex, "Exception caught while checking consent text verion change");
                }
            }
            );
        }

        /// <summary>
        /// Exact match on the two-letter code, for example "de"; returns null when that language is
        /// not cached.
        /// </summary>
        private async Task<LegalTextElement?> RetrieveDataCollectionTextFromDatabase(string featureKey, string language)
        {
            var legalTextElements = await RetrieveFromDatabase(featureKey);
            return legalTextElements.FirstOrDefault(y => y.Language == language);
        }

        private async Task<IEnumerable<string>> RetrieveLangaugesFromDatabase(string featurekey)
        {
            var legalTextElements = await RetrieveFromDatabase(featurekey);
            return legalTextElements.Select(x => x.Language);
        }

        /// <summary>
        /// Returns an empty array instead of null when nothing is cached, so the callers' Any and
        /// FirstOrDefault work unchanged.
        /// </summary>
        private async Task<IEnumerable<LegalTextElement>> RetrieveFromDatabase(string featurekey)
        {
            var apiResponse = await GetStoredApiResponse(featurekey);
            if (apiResponse == null)
            {
                return Array.Empty<LegalTextElement>();
            }

            return apiResponse.LegalTextElements();
        }

        /// <summary>
        /// Returns null when offline. Otherwise it requests the text using the feature's
        /// ServiceNameLink and the fitting country's Alpha2Code, which is null when no country is
        /// found. Empty responses are not cached, so they never replace a previous good response.
        /// </summary>
        private async Task<DataCollectionTextResponse?> GetApiResponse(string featurekey)
        {
            var LogPlaceholder = featurekey;
            if (!await _internetConnectivityWatchdog.IsInternetConnected())
            {
                return null;
            }

            _logger.LogInformation("Calling API to get data collection legal text for the feature {LogPlaceholder}", LogPlaceholder);
            var config = await _configurationRepository.Get(featurekey);
            var isoCountry = await _fittingCountryService.GetFittingCountry();
            var response = await _restClientService.CreateClient<IDataCollectionApi>().GetDataCollectionLegalText(config.ServiceNameLink, isoCountry?.Alpha2Code);
            if (response?.LegalTextElements()?.Length > 0)
            {
                await _configurationService.SetConfiguration(CreateDataCollectionTextConfigurationKey(featurekey), response);
            }

            return response;
        }

        private async Task CheckAndUpdateVersionAsync(string featureKey, LegalTextElement? consentedText)
        {
            // An unset timestamp reads as default and forces a check. If the last update was
            // yesterday at 10:00, a check at 09:00 is 23 hours later and is skipped, while one at
            // 10:30 is 24.5 hours later and runs.
            DateTime dcConsentTextLastUpdated = await _configurationService.GetConfiguration(CreateDataCollectionConsentTextUpdatedAt(featureKey));
            if ((dcConsentTextLastUpdated != default) && (_dateTimeProvider.Now - dcConsentTextLastUpdated).TotalHours <= 24)
            {
                _logger.LogInformation("Consent text will not be updated as it is updated 24 hours before for the feature: {FeatureKey}", featureKey);
                return;
            }

            _logger.LogInformation("CheckAndUpdateVersionAsync for the feature: {FeatureKey}", featureKey);
            var response = await GetApiResponse(featureKey);
            // The timestamp is written only when the API returned elements, so an offline or empty
            // result leads to another attempt next time.
            if (response?.LegalTextElements()?.Length > 0)
            {
                // Chooses the new text in the same language the user consented in; it is null if
                // the API no longer offers that language.
                var newText = response.LegalTextElements().FirstOrDefault(x => x.Language == consentedText.Language);
                await ProcessTextChange(featureKey, consentedText, newText);
                await _configurationService.SetConfiguration(CreateDataCollectionConsentTextUpdatedAt(featureKey), _dateTimeProvider.Now);
            }
        }

        /// <summary>
        /// Versions need at least major and minor parts, such as "2.0", or the Version constructor
        /// throws. Consented "2.0" with new "2.3" shares major 2, so the new text replaces the
        /// stored consent. New "3.0" is not saved, but the event still reports 2.0 to 3.0.
        /// </summary>
        private async Task ProcessTextChange(string featureKey, LegalTextElement? consentedText, LegalTextElement? newText)
        {
            if (newText != null)
            {
                Version v1 = new(newText.Version);
                Version v2 = new(consentedText.Version);
                if (v1.Major == v2.Major)
                {
                    await SaveConsentedDataCollectionText(featureKey, newText);
                    _logger.LogInformation("CheckAndUpdateVersionAsync for the feature: {FeatureKey} and minor version update found hence updated the consented text", featureKey);
                }

                await _configurationService.SetConfiguration(CreateDataCollectionConsentTextUpdatedAt(featureKey), _dateTimeProvider.Now);
                ConsentedTextVersionChanged?.Invoke(this, new ConsentedTextVersionChangedEventArgs(featureKey, new Version(consentedText.Version), new Version(newText.Version)));
            }
        }

        private async Task<DataCollectionTextResponse?> GetStoredApiResponse(string featurekey)
        {
            // Null when no API response has been cached for the feature yet.
            return await _configurationService.GetConfiguration(CreateDataCollectionTextConfigurationKey(featurekey));
        }

        internal ConfigurationKey<LegalTextElement?> CreateConsentedTextConfigurationKey(string featurekey)
        {
            return new(ConfigurationKeyServiceName + ":ConsentedText", featurekey, null);
        }

        internal ConfigurationKey<DataCollectionTextResponse?> CreateDataCollectionTextConfigurationKey(string featurekey)
        {
            return new(ConfigurationKeyServiceName + ":DataCollectionTextResponse", featurekey, null);
        }

        /// <summary>
        /// A saved language selection wins. CheckPhoneCultureIsAvailable still runs, and its result
        /// is used only when nothing is saved.
        /// </summary>
        public async Task<CultureInfo?> GetUserSelectedCulture()
        {
            var languageSelected = await _configurationService.GetConfiguration(ConfigurationKeys.SelectedCultureLanguage);
            var phoneCulture = await CheckPhoneCultureIsAvailable();
            return languageSelected ?? phoneCulture;
        }

        /// <summary>
        /// Uses CurrentUICulture. A "fr-FR" phone with "fr" operational returns "fr-FR" itself. Any
        /// culture whose two-letter code is not operational returns "en".
        /// </summary>
        private async Task<CultureInfo> CheckPhoneCultureIsAvailable()
        {
            var phoneCulture = Thread.CurrentThread.CurrentUICulture;
            var operationalLanguages = await GetAllOperationalConsentLanguages();
            var isValidPhoneCulture = operationalLanguages.Any(x => x.TwoLetterISOLanguageName == phoneCulture.TwoLetterISOLanguageName);
            return isValidPhoneCulture ? phoneCulture : new CultureInfo("en");
        }

        private string UpdateConsentTextForDigitalAssistant(string featurekey, CultureInfo cultureInfo, string text)
        {
            // Ordinal, case-sensitive match, so only the exact key "DigitalAssistant" gets the
            // title inserted; all other texts pass through unchanged.
            if (featurekey == "DigitalAssistant")
            {
                var digitalAssistantTitle = _localizationService.GetLocalizedStringByExplicitCultureInfo(cultureInfo, "DigitalAssistant_Title");
                text = text.Replace(placeHolderToReplace, digitalAssistantTitle);
            }

            return text;
        }

        /// <summary>
        /// The default DateTime marks "never checked", which CheckAndUpdateVersionAsync treats as
        /// due.
        /// </summary>
        internal ConfigurationKey<DateTime> CreateDataCollectionConsentTextUpdatedAt(string featurekey)
        {
            return new(ConfigurationKeyServiceName + ":DataCollectionConsentTextUpdatedAt", featurekey, default);
        }
    }
}
