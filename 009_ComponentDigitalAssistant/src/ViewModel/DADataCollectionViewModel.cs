/*
 * The view model of the data-collection consent page. On navigation it loads the supported
 * languages and the user's culture, then fetches the legal text and localizes every label in the
 * selected culture. Picking another language fetches both again. Agree, decline and skip all store
 * the answer, track it and move to the acknowledgement page; retry only fetches the text again.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Utils;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.TaskExtension;

namespace Component.DigitalAssistant.ViewModel;

/// <summary>
/// Asks for the assistant's data-collection consent in the language the user picks; every answer,
/// including skipping when the text cannot be fetched, leads to the acknowledgement page.
/// </summary>
[INotifyPropertyChanged]
public partial class DADataCollectionViewModel : INavigableTo
{
    private readonly IDigitalAssistantConsentAdapter _digitalAssistantConsentAdapter;
    private readonly INavigationService _navigationService;
    private readonly ILocalizationService _localizationService;
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly ILogger<DADataCollectionViewModel> _logger;

    [ObservableProperty] private ObservableCollection<CultureInfo> _supportedLanguages;
    /// <summary>
    /// Used until OnNavigatedTo reads the user's stored culture.
    /// </summary>
    [ObservableProperty] private CultureInfo _selectedCulture = CultureInfo.CurrentUICulture;
    [ObservableProperty] private string _pageTitleText;
    [ObservableProperty] private string _dcPolicyLegalText;
    [ObservableProperty] private string _acceptConsentButtonText;
    [ObservableProperty] private string _declineConsentButtonText;
    [ObservableProperty] private bool _isLegalTextAvailable;
    [ObservableProperty] private bool _isLoading;
    [ObservableProperty] private string _policyFetchErrorHeaderText;
    [ObservableProperty] private string _policyFetchErrorRetryButtonText;
    [ObservableProperty] private string _policyFetchErrorSkipButtonText;

    public DADataCollectionViewModel(
        IDigitalAssistantConsentAdapter digitalAssistantConsentAdapter,
        INavigationService navigationService,
        ILocalizationService localizationService,
        IFeatureTrackingService featureTrackingService,
        ILogger<DADataCollectionViewModel> logger)
    {
        _digitalAssistantConsentAdapter = digitalAssistantConsentAdapter;
        _navigationService = navigationService;
        _localizationService = localizationService;
        _featureTrackingService = featureTrackingService;
        _logger = logger;
    }

    /// <summary>
    /// A generated hook, called only when SelectedCulture changes to a different value; a null
    /// culture keeps the current text.
    /// </summary>
    async partial void OnSelectedCultureChanged(CultureInfo value)
    {
        if (value is not null)
        {
            await UpdateConsentText();
        }
    }

    public async Task OnNavigatedTo(INavigationParameters parameters)
    {
        SupportedLanguages = new ObservableCollection<CultureInfo>(await _digitalAssistantConsentAdapter.GetAllSupportedDataCollectionConsentLanguages());
        // A null stored culture keeps the current one.
        SelectedCulture = await _digitalAssistantConsentAdapter.GetUserSelectedCulture() ?? SelectedCulture;
        // Needed because the hook does not run when the stored culture equals the current one.
        // When they differ, the hook has started a fetch as well.
        await UpdateConsentText();
    }

    private async Task UpdateConsentText()
    {
        // Hides the old text and shows the loader first, so a retry or a language change never
        // shows the previous language's text.
        IsLoading = true;
        IsLegalTextAvailable = false;
        // Labels and error texts use the selected culture explicitly instead of the app's UI
        // culture, so the whole page follows the language picker.
        PageTitleText = Localize(LocalizationKeys.DataCollectionConsentTitle);
        AcceptConsentButtonText = Localize(LocalizationKeys.DataCollectionConsentAgreeButton);
        DeclineConsentButtonText = Localize(LocalizationKeys.DataCollectionConsentDenyButton);
        PolicyFetchErrorHeaderText = Localize(LocalizationKeys.DPCPolicyFetchError);
        PolicyFetchErrorRetryButtonText = Localize(LocalizationKeys.DPCFetchErrorRetry);
        PolicyFetchErrorSkipButtonText = Localize(LocalizationKeys.DPCFetchErrorSkip);
        var legalText = await _digitalAssistantConsentAdapter.GetDataCollectionConsentText(SelectedCulture);
        DcPolicyLegalText = legalText?.Text;
        // A null element and an empty text both count as unavailable.
        IsLegalTextAvailable = !string.IsNullOrEmpty(legalText?.Text);
        IsLoading = false;
    }

    [RelayCommand]
    private Task OnDataCollectionConsentAgreedButtonClicked() => AnswerAndAcknowledge(ConsentStatus.Accepted);

    [RelayCommand]
    private Task OnDataCollectionConsentDeclineButtonClicked() => AnswerAndAcknowledge(ConsentStatus.Declined);

    [RelayCommand]
    private Task OnDPCPrivacyFetchRetryClicked() => UpdateConsentText();

    /// <summary>
    /// Skipping stores ConsentStatus.Skipped, so the user still reaches the acknowledgement page
    /// without the text.
    /// </summary>
    [RelayCommand]
    private Task OnDPCPrivacyFetchSkipClicked() => AnswerAndAcknowledge(ConsentStatus.Skipped);

    private async Task AnswerAndAcknowledge(ConsentStatus consentStatus)
    {
        _logger.LogDebug($"data collection consent answered: {consentStatus}");
        // The answer is awaited before navigating, so it has been stored by the time the page
        // changes.
        await _digitalAssistantConsentAdapter.UpdateDataCollectionConsent(consentStatus);
        // Tracking runs fire-and-forget, so navigation does not wait for it. The event records the
        // consent type, the new status as text and the user-flow origin.
        _featureTrackingService.TrackEvent(DataTrackingContext.DataTrackingContextDA,
                new Contracts.Models.DataTrackingEvent(DataTrackingEvents.DigitalAssistantConsentChanged)
                {
                    { DataTrackingFieldNames.ConsentType, Constants.ConsentKey_DataCollection },
                    { DataTrackingFieldNames.ConsentStatus, consentStatus.ToString() },
                    { DataTrackingFieldNames.Origin, Constants.DataCollection_UserFlowChange }
                })
            .AsFireAndForget();
        await _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_DC_CONSENT_ACK_PAGE);
    }

    private string Localize(string key) => _localizationService.GetLocalizedStringByExplicitCultureInfo(SelectedCulture, key);
}
