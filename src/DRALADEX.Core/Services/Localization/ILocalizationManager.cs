using System.Globalization;

namespace DRALADEX.Core.Services.Localization
{
    public interface ILocalizationManager
    {
        string GetCurrentLanguageCode();

        CultureInfo GetCurrentCultureInfo();

        /// <summary>
        /// Takes the phone's language as the app language.
        /// </summary>
        void UpdateLanguage();
    }
}
