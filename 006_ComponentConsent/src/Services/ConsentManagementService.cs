/*
 * Turns consent-related requests into page navigations: each public method picks a view path and
 * asks the injected navigation service to go there, passing parameters where given. Only the
 * feature-specific overload builds its own parameters, holding the feature key, and two methods
 * log before navigating. No state is kept between calls beyond the two injected dependencies.
 */
using Component.Consent.Abstraction.Services;
using Component.Consent.Constant;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Navigation;
using Microsoft.Extensions.Logging;

namespace Component.Consent.Services;

public class ConsentManagementService : IConsentManagementService
{
    private readonly INavigationService _navigationService;
    private readonly ILogger<ConsentManagementService> _logger;

    public ConsentManagementService(INavigationService navigationService, ILogger<ConsentManagementService> logger)
    {
        _navigationService = navigationService;
        _logger = logger;
    }

    /// <summary>
    /// Returns the navigation task directly instead of awaiting it, so any fault surfaces at the
    /// caller's await.
    /// </summary>
    public Task ManageConsents()
    {
        return _navigationService.NavigateAsync(ViewPaths.ConsentSettings);
    }

    public Task ManageConsents(string featureKey)
    {
        // Packs the key under the StringConstants.FeatureKey name so the target page can read it
        // from the parameters.
        var navigationParameters = new NavigationParameters
        {
            { StringConstants.FeatureKey, featureKey }
        };

        return _navigationService.NavigateAsync(ViewPaths.FeaturePrivacySettings, navigationParameters);
    }

    public async Task ShowPrivacyNotice()
    {
        _logger.LogInformation("Showing privacy notice");
        await _navigationService.NavigateAsync(ViewPaths.PrivacyNoticePage);
    }

    public async Task ShowTermsAndConditions()
    {
        _logger.LogInformation("Showing General terms and conditions");
        await _navigationService.NavigateAsync(ViewPaths.TermsAndConditionsPage);
    }

    public async Task ManageConsentStatus(string featureKey, INavigationParameters navigationParameters)
    {
        await _navigationService.NavigateAsync(ViewPaths.ConsentSwitchPage, navigationParameters);
    }
}
