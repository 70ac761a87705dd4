/*
 * Backs a popup that asks about data collection for one feature, with text, background color and
 * two commands. The constructor stores the injected services and starts loading the background
 * color without waiting for it. Assigning FeatureKey triggers the generated change hook, which
 * loads the matching localized NotificationText. Both commands close the popup first and then pass
 * FeatureKey to the consent service, so FeatureKey must be set before either command runs.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.ComponentModel;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Constant;
using Component.Consent.Executors;
using Component.Consent.Extensions;
using Component.Contracts;
using CommunityToolkit.Mvvm.Input;
using Component.Branding.Abstractions;
using System.Drawing;

namespace Component.Consent.ViewModels;

[INotifyPropertyChanged]
public partial class DataCollectionConsentPopUpViewModel
{
    private readonly IPopupNavigationService _popupNavigationService;
    private readonly IConsentService _consentService;
    private readonly ILocalizationService _localizationService;
    private readonly IBrandingService _compBrandingService;
    [ObservableProperty]
    private string featureKey;
    [ObservableProperty]
    private string _notificationText;
    [ObservableProperty]
    private Color _backgroundColor;

    public DataCollectionConsentPopUpViewModel(IPopupNavigationService popupNavigationService,
    IConsentService consentService, ILocalizationService localizationService, IBrandingService compBrandingService) {
        _popupNavigationService = popupNavigationService;
        _consentService = consentService;
        _localizationService = localizationService;
        _compBrandingService= compBrandingService;
        // The task is not awaited, so the constructor returns before BackgroundColor is set and
        // the bound view sees the color arrive later.
        UpdateNotificationUiAsync().FireAndForgetSafeAsync();
    }

    private async Task UpdateNotificationUiAsync()
    {
        BackgroundColor = await _compBrandingService.GetColor(StringConstants.RatingAlertBackgroundColor);
    }

    partial void OnFeatureKeyChanged(string value)
    {
        // The localization key is the feature key plus a fixed suffix: "Camera" gives
        // "Camera_DataCollection_NotificationText". A null key gives just the suffix, because C#
        // concatenation treats null as empty.
        NotificationText = _localizationService.GetLocalizedString(FeatureKey + "_DataCollection_NotificationText");
    }

    [RelayCommand]
    private async Task OnDeniededAsync()
    {
        // The popup is removed before the denial is recorded.
        await _popupNavigationService.RemovePopupAsync();
        await _consentService.UpdateDataCollectionConsent(FeatureKey, ConsentStatus.Denied);
    }

    [RelayCommand]
    private async Task OnDataSharingClickedAsync()
    {
        // The popup is removed before the forced consent request starts.
        await _popupNavigationService.RemovePopupAsync();
        await _consentService.ForceRequestDataCollectionConsentFromUser(FeatureKey);
    }
}
