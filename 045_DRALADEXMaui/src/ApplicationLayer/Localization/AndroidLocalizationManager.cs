/*
 * Supplies the Android device locale to the shared localization logic. The language code comes
 * from the default Java locale and feeds culture lookup, language updates and change detection,
 * while the country code and name are read from the same locale.
 */
using Android.App;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.Localization;
using System.Collections.Generic;
using System.Globalization;
using RENBEVIA.Foundation.Locator.DryIoc;
using RENBEVIA.Foundation.Locator.Basic;
using DRALADEX.Core.Resources.Language;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Maui.ApplicationLayer.Localization
{
    public class AndroidLocalizationManager :LocalizationManager
    {
        public override CultureInfo GetCurrentCultureInfo()
        {
            return GetCultureInfoForSupportedLanguage(GetLanguageCode());
        }

        public override void UpdateLanguage()
        {
            SetLanguage(GetLanguage(GetLanguageCode()), GetCurrentCultureInfo());
        }

        public override string GetCountryCode()
        {
            return Java.Util.Locale.Default.Country;
        }

        public override string GetCountryName()
        {
            return Java.Util.Locale.Default.DisplayCountry;
        }

        /// <summary>
        /// Re-evaluated on each access; adds zh_TW, mapped to Languages.TC, to the common set.
        /// </summary>
        public override IDictionary<string, Languages> SupportedLanguages => GetSupportedLanguages();

        public override bool DidDeviceLanguageChange()
        {
            // Returns true when the language held in configuration differs from the language
            // derived from the current device locale.
            var isSameCulture = _foundationConfigurationManager.Language == GetLanguage(GetLanguageCode());
            return !isSameCulture;
        }

        private string GetLanguageCode()
        {
            // Java Locale.toString yields the language and country joined by an underscore, such
            // as zh_TW, before the base processing.
            return GetProcessedLocaleString(Java.Util.Locale.Default.ToString());
        }

        private IDictionary<string, Languages> GetSupportedLanguages()
        {
            var languages = GetCommonSupportedLanguages();
            languages.Add("zh_TW", Languages.TC);
            return languages;
        }
    }
}
