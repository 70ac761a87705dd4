using System.Globalization;

namespace DRALADEX.Core.Services.Localization
{
    /// <summary>
    /// The app's texts for the components. The app ships no translated text resources, so a key reads as itself.
    /// </summary>
    public class LocalizationService : Component.Contracts.ILocalizationService
    {
        public string GetLocalizedString(string key, params object[] formatArguments) => key;

        public string GetLocalizedStringByExplicitCultureInfo(CultureInfo cultureInfo, string key) => key;
    }
}
