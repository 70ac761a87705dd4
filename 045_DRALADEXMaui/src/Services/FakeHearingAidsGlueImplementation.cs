/*
 * Connects the fake hearing aids page to the app's navigation, alert and branding services, and
 * each call forwards to one of them.
 */
using System;
using System.Threading.Tasks;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using Component.Contracts;
using DRALADEX.Core.DebugPages.Contracts;
using DRALADEX.Navigation.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Maui
{
    /// <summary>
    /// The fake hearing aids page's way into the app: the setup page, the app's alerts, and the
    /// hearing-aid brand named like the app brand's identifier.
    /// </summary>
    internal class FakeHearingAidsGlueImplementation : IFakeHearingAidsGlue
    {
        private readonly INavigationService _navigationService;
        private readonly IAlertService _alertService;
        private readonly IBrandingService _brandingService;

        public FakeHearingAidsGlueImplementation(INavigationService navigationService, IAlertService alertService, IBrandingService brandingService)
        {
            _navigationService = navigationService;
            _alertService = alertService;
            _brandingService = brandingService;
        }

        public Task NavigateToSetupScreen() => _navigationService.NavigateAsync(DraladexViewPaths.SetupSelectionPage);

        /// <summary>
        /// Passes the message before the title, followed by the fixed string "OK".
        /// </summary>
        public Task ShowNotification(string title, string message) => _alertService.CreateAlert(message, title, "OK");

        public async Task<Brand> FindDefaultHaBrand()
        {
            // The brand info's BrandIdentifier is cast to EnumBrand, and its name is parsed as
            // Brand, case-sensitively. A name with no matching Brand member gives Brand.Unknown.
            var brandIdentifier = (EnumBrand)(await _brandingService.GetBrandInfo()).BrandIdentifier;
            return Enum.TryParse<Brand>(brandIdentifier.ToString(), out var brand) ? brand : Brand.Unknown;
        }
    }
}
