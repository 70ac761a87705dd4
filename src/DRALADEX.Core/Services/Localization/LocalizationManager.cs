using System.Collections.Generic;
using System.Globalization;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Resources.Language;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using RENBEVIA.Foundation.Locator.Basic;

namespace DRALADEX.Core.Services.Localization
{
    /// <summary>
    /// Maps the phone's locale onto the app languages; the platform tells the locale. A locale
    /// the app has no language for falls back to English.
    /// </summary>
    public abstract class LocalizationManager : ILocalizationManager
    {
        private const string FallbackLanguageCode = "en";

        protected readonly IFoundationConfigurationManager _foundationConfigurationManager;

        protected LocalizationManager()
        {
            _foundationConfigurationManager = BasicLocator.CurrentBasic.Resolve<IFoundationConfigurationManager>();
        }

        /// <summary>
        /// Language codes as the platform writes them ("de", "zh_TW") and their app language.
        /// </summary>
        public abstract IDictionary<string, Languages> SupportedLanguages { get; }

        public abstract CultureInfo GetCurrentCultureInfo();

        public abstract void UpdateLanguage();

        public abstract string GetCountryCode();

        public abstract string GetCountryName();

        public abstract bool DidDeviceLanguageChange();

        public string GetCurrentLanguageCode() => GetCurrentCultureInfo().Name;

        protected IDictionary<string, Languages> GetCommonSupportedLanguages()
        {
            return new Dictionary<string, Languages>
            {
                ["en"] = Languages.EN,
                ["de"] = Languages.DE,
                ["fr"] = Languages.FR,
                ["es"] = Languages.ES,
                ["it"] = Languages.IT,
                ["nl"] = Languages.NL,
                ["da"] = Languages.DA,
                ["sv"] = Languages.SV,
                ["nb"] = Languages.NO,
                ["fi"] = Languages.FI,
                ["pt"] = Languages.PT,
                ["pl"] = Languages.PL,
                ["ja"] = Languages.JA,
                ["zh"] = Languages.SC
            };
        }

        /// <summary>
        /// A locale such as "de_DE" becomes its language code "de", unless the whole locale is a
        /// supported code of its own ("zh_TW").
        /// </summary>
        protected string GetProcessedLocaleString(string locale)
        {
            if (string.IsNullOrEmpty(locale) || SupportedLanguages.ContainsKey(locale))
            {
                return locale;
            }

            var separator = locale.IndexOfAny(new[] { '_', '-' });
            return separator > 0 ? locale.Substring(0, separator) : locale;
        }

        protected Languages GetLanguage(string languageCode)
        {
            return languageCode != null && SupportedLanguages.TryGetValue(languageCode, out var language) ? language : Languages.EN;
        }

        protected CultureInfo GetCultureInfoForSupportedLanguage(string languageCode)
        {
            var code = languageCode != null && SupportedLanguages.ContainsKey(languageCode) ? languageCode : FallbackLanguageCode;
            return new CultureInfo(code.Replace('_', '-'));
        }

        protected void SetLanguage(Languages language, CultureInfo cultureInfo)
        {
            _foundationConfigurationManager.Language = language;
            AppResources.Culture = cultureInfo;
            CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;
        }
    }
}
