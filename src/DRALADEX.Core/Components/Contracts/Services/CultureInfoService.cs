/*
 * Gives components the culture the localization manager reports, read on every call so a language
 * change applies at once.
 */
using System.Globalization;
using Component.Contracts;
using DRALADEX.Core.Services.Localization;

namespace DRALADEX.Core.Components.Contracts.Services
{
    /// <summary>
    /// The components' culture is the app language's culture.
    /// </summary>
    public class CultureInfoService : ICultureInfoService
    {
        private readonly ILocalizationManager _localizationManager;

        public CultureInfoService(ILocalizationManager localizationManager)
        {
            _localizationManager = localizationManager;
        }

        public CultureInfo GetCurrentCulture() => _localizationManager.GetCurrentCultureInfo();
    }
}
