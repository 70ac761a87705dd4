/*
 * Binds the data-collection consent page to its view model and keeps the consent services it
 * needs. When the page disappears, it looks up the consent status for the view model's feature key
 * in the background. If that status is still pending, it resets the consent navigation stack.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Consent.Extensions;
using Component.Consent.ViewModels;
using Microsoft.Maui.Graphics;

namespace Component.Consent.Maui.Views;

[ExcludeFromCodeCoverage]
public partial class DataCollectionConsentPage
{
    readonly DataCollectionConsentPageViewModel _dataCollectionConsentPageviewModel;
    readonly IConsentNavigationService _consentNavigationService;
    readonly IConsentService _consentService;

    public DataCollectionConsentPage(DataCollectionConsentPageViewModel viewModel, IConsentNavigationService consentNavigationService, IConsentService consentService)
    {
        BindingContext = viewModel;
        _dataCollectionConsentPageviewModel = viewModel;
        InitializeComponent();
        _consentNavigationService = consentNavigationService;
        _consentService = consentService;
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // OnDisappearing cannot await, so the status check is started without blocking the page
        // from leaving.
        ResetConsentNavigationStack().FireAndForgetSafeAsync();
    }

    private async Task ResetConsentNavigationStack()
    {
        // The feature key is read from the view model kept by the constructor, which is the same
        // instance used as BindingContext.
        ConsentStatus dataCollectionConsentStatus = await _consentService.GetDataCollectionConsentStatus(_dataCollectionConsentPageviewModel.FeatureKey);

        // Only a pending status triggers the reset; any other status leaves the navigation stack
        // unchanged.
        if (dataCollectionConsentStatus == ConsentStatus.Pending)
        {
            _consentNavigationService.ResetConsentNavigationStack();
        }
    }
}
