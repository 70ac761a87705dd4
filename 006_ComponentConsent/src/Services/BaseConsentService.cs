/*
 * Holds four consent and navigation services, set once through the constructor, and exposes them
 * to derived classes as read-only protected properties; it has no behavior of its own.
 */
using Component.Consent.Abstraction.Services;
using Component.Contracts;

namespace Component.Consent.Services;

internal class BaseConsentService
{
    public BaseConsentService(INavigationService navigationService, IConsentTextService consentTextService,
        IConsentStatusService consentStatusService, IConsentNavigationService consentNavigationService)
    {
        NavigationService = navigationService;
        ConsentTextService = consentTextService;
        ConsentStatusService = consentStatusService;
        ConsentNavigationService = consentNavigationService;
    }

    /// <summary>
    /// Get-only, so each reference is fixed at construction; the constructor stores its arguments
    /// without null checks.
    /// </summary>
    protected INavigationService NavigationService { get; }
    protected IConsentTextService ConsentTextService { get; }
    protected IConsentStatusService ConsentStatusService { get; }
    protected IConsentNavigationService ConsentNavigationService { get; }
}
