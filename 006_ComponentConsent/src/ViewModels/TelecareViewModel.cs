/*
 * Runs the Telecare consent screens. Decline and consent store the main consent under the
 * "Telecare" key and then end the consent flow with that status. The data-collection commands
 * store only data-collection consent and then open a follow-up page. Skip, continue and set-up
 * store nothing and only end the flow or navigate. Each [RelayCommand] method is turned into a
 * bindable command by the CommunityToolkit.Mvvm generator, which is why the class is partial.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Core.Navigation;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Component.Consent.ViewModels;

[ExcludeFromCodeCoverage]
public partial class TelecareViewModel
{
#region Private Field Declarations
    private readonly IConsentNavigationService _consentNavigationService;
    private readonly IConsentService _consentService;
#endregion

#region Constructor
    public TelecareViewModel(IConsentNavigationService consentNavigationService, IConsentService consentService)
    {
        _consentNavigationService = consentNavigationService;
        _consentService = consentService;
    }
#endregion

#region Private functions
    [RelayCommand]
    private async Task OnDeclineAsync()
    {
        // The write is awaited before the flow ends, so the stored status is saved before the
        // consent flow closes.
        await _consentService.UpdateConsent("Telecare", ConsentStatus.Declined);
        await _consentNavigationService.CompleteConsentAsync(ConsentStatus.Declined);
    }

    [RelayCommand]
    private async Task OnConsentAsync()
    {
        await _consentService.UpdateConsent("Telecare", ConsentStatus.Consented);
        await _consentNavigationService.CompleteConsentAsync(ConsentStatus.Consented);
    }

    [RelayCommand]
    private async Task OnDeclineDataCollectionAsync()
    {
        await _consentService.UpdateDataCollectionConsent("Telecare", ConsentStatus.Declined);
        // A decline still navigates onward, to the "no problem" page, and passes the Telecare
        // feature key with it.
        await _consentNavigationService.NavigateAsync(ViewPaths.DataCollectionNoProblem, GetNavigationParameters());
    }

    [RelayCommand]
    private async Task OnConsentDataCollectionAsync()
    {
        await _consentService.UpdateDataCollectionConsent("Telecare", ConsentStatus.Consented);
        await _consentNavigationService.NavigateAsync(ViewPaths.DataCollectionThankYou, GetNavigationParameters());
    }

    [RelayCommand]
    private async Task OnSkipAsync()
    { 
        // Skipping ends the flow as UserCancelled and writes no consent record.
        await _consentNavigationService.CompleteConsentAsync(ConsentStatus.UserCancelled);
    }

    [RelayCommand]
    private async Task OnContinueAsync()
    {
        // Opens the Telecare consent page and carries the same feature key.
        await _consentNavigationService.NavigateAsync("/telecareconsent", GetNavigationParameters());
    }

    [RelayCommand]
    private async Task OnSetUpTelecareAsync()
    {
        // Ends the flow as Consented without calling the consent service, so no record is written
        // here.
        await _consentNavigationService.CompleteConsentAsync(ConsentStatus.Consented);
    }

    private static NavigationParameters GetNavigationParameters()
    {
        // Each call builds a new parameter set with the single entry FeatureKey = "Telecare".
        return new NavigationParameters { { "FeatureKey", "Telecare" } };
    }
#endregion
}
