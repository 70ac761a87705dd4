/*
 * Runs a consent screen for one operational feature. Navigation supplies a feature key, and setup
 * then loads the consent languages, the consent text for the selected culture and the localized
 * title and button texts. Changing the culture saves it and reloads the text, and so does
 * regaining internet connectivity. Accepting or declining logs a tracking event, stores the status
 * for the feature key and then completes consent navigation. The back button completes navigation
 * with a skip status and stores nothing. The featureKey field is set on navigation, and every
 * later call depends on it.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Consent.Services;
using Component.Consent.Constant;
using Component.Consent.Extensions;
using Microsoft.Extensions.Logging;
using System.Globalization;
using RENBEVIA.Foundation.Logger;

namespace Component.Consent.ViewModels.Operational;

public partial class OperationalConsentSetupViewModel
    : BaseViewModel, INavigableTo
{
    #region  Constructor

    public OperationalConsentSetupViewModel(
        IConfigurationService configurationService,
        IConsentTextService consentTextService,
        ILogger<OperationalConsentSetupViewModel> logger,
        IConsentService consentService,
        ILocalizationService localizationService,
        IDialogService dialogService,
        IInternetConnectivityWatchdog internetConnectivityWatchdog,
        IConsentNavigationService consentNavigationService,
        IAppCenterTracker appCenterTracker)
        : base(consentTextService, consentService)
    {
        _logger = logger;
        _configurationService = configurationService;
        _localizationService = localizationService;
        _internetConnectivityWatchdog = internetConnectivityWatchdog;
        _dialogService = dialogService;
        // Removing the handler before adding it means that running these two lines again still
        // leaves a single subscription.
        _internetConnectivityWatchdog.InternetConnectivityChanged -= OnInternetConnectionStateChanged;
        _internetConnectivityWatchdog.InternetConnectivityChanged += OnInternetConnectionStateChanged;
        _consentService = consentService;
        _consentNavigationService = consentNavigationService;
        _appCenterTracker = appCenterTracker;
    }
    #endregion

    #region Private Members
    private readonly ILogger<OperationalConsentSetupViewModel> _logger;
    private readonly ILocalizationService _localizationService;
    private readonly IDialogService _dialogService;
    private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
    private readonly IConfigurationService _configurationService;
    private readonly IConsentService _consentService;
    private readonly IConsentNavigationService _consentNavigationService;
    private readonly IAppCenterTracker _appCenterTracker;


    [ObservableProperty]
    private string legalText;

    [ObservableProperty]
    private CultureInfo selectedCulture = CultureInfo.CurrentUICulture;

    [ObservableProperty]
    private IEnumerable<CultureInfo> _languages;

    [ObservableProperty]
    private bool isLegalTextAvailable = true;

    [ObservableProperty]
    private string consentButtonText;

    [ObservableProperty]
    private string doNotUseButtonText;

    [ObservableProperty]
    private string title;


    /// <summary>
    /// The configuration key under which SaveSelectedLanguage stores the culture the user picked.
    /// </summary>
    internal readonly ConfigurationKey<CultureInfo> LanguageSelectedKey
        = new(
            "Component.Consent.LanguageSelected",
            nameof(LanguageSelectedKey));

    /// <summary>
    /// Set from the navigation parameters and used to build the title resource name, fetch the
    /// consent text and tag tracking events and consent updates.
    /// </summary>
    private string featureKey;
    #endregion

    #region Open

    public async Task OnNavigatedTo(INavigationParameters parameters)
    {
        // With null parameters nothing is initialized, and featureKey stays null.
        if (parameters is not null)
        {
            featureKey = parameters.GetValue<string>(StringConstants.FeatureKey);

            await InitializeAsync();
        }
    }

    private async Task InitializeAsync()
    {
        await SetLanguagesAsync();
        // The first text fetch uses the current SelectedCulture, which starts as the current UI
        // culture, before the user's stored culture is read.
        await UpdateConsentText();
        // If this differs from the current value, the generated setter calls
        // OnSelectedCultureChanged, which saves the culture and fetches the text again.
        SelectedCulture = await ConsentTextService.GetUserSelectedCulture();

        // For a feature key "X" the resource name is "X_AppSetUpConsent_Title".
        Title = _localizationService.GetLocalizedString($"{featureKey}_AppSetUpConsent_Title");

        DoNotUseButtonText = _localizationService.GetLocalizedString("TeleCareOperationalConsent_DeclineButton");
        ConsentButtonText = _localizationService.GetLocalizedString("AcceptConsent_ButtonText");
    }

    private async Task SetLanguagesAsync()
    {
        Languages = await ConsentTextService.GetAllOperationalConsentLanguages();
        _logger.LogInformation("Languages set for {key}", featureKey);
    }

    internal async Task OpenWebViewPopUp(Uri url) =>
        await _dialogService.ShowWebViewDialog(url);

    private async Task UpdateConsentText()
    {
        var consentText = await ConsentTextService.GetOperationalConsentText(featureKey, SelectedCulture);
        LegalText = consentText.Text;
        // Null or empty consent text marks the legal text as unavailable.
        IsLegalTextAvailable = !string.IsNullOrEmpty(LegalText);
    }

    private void OnInternetConnectionStateChanged(object sender, InternetConnectivityState connectivityState)
    {
        // Only the Connected state triggers a reload, and the reload is not awaited, so the
        // handler returns at once.
        if (connectivityState == InternetConnectivityState.Connected)
            UpdateConsentText().FireAndForgetSafeAsync();
    }

    partial void OnSelectedCultureChanged(CultureInfo value)
    {
        // The field already holds this value, so the generated setter finds no change and this
        // assignment does not call back into this method.
        SelectedCulture = value;
        // Saving and reloading start without awaiting, so they run concurrently and may finish in
        // either order.
        SaveSelectedLanguage(value).FireAndForgetSafeAsync();
        UpdateConsentText().FireAndForgetSafeAsync();
    }

    private async Task
        SaveSelectedLanguage(CultureInfo value) =>
        await _configurationService.SetConfiguration(LanguageSelectedKey, value);
    #endregion

    #region Commands

    [RelayCommand]
    private async Task OnDeniededAsync()
    {
        _appCenterTracker.TrackEvents("OperationalConsentDeclined ", new Dictionary<string, string>
        {
            ["Feature"] = featureKey,
            ["ConsentStatus"] = ConsentStatus.Deny.ToString()
        });

        // The status is stored before navigation completes, so the next screen sees the updated
        // consent.
        await _consentService.UpdateConsent(featureKey, ConsentStatus.Deny);
        await _consentNavigationService.CompleteConsentAsync(ConsentStatus.Deny);
    }

    [RelayCommand]
    private async Task OnConsentedAsync()
    {

        _appCenterTracker.TrackEvents("OperationalConsentConsented", new Dictionary<string, string>
        {
            ["Feature"] = featureKey,
            ["ConsentStatus"] = ConsentStatus.Approve.ToString()
        });

        // Same order as the decline path: track, store Approve for the feature, then finish
        // navigation.
        await _consentService.UpdateConsent(featureKey, ConsentStatus.Approve);
        await _consentNavigationService.CompleteConsentAsync(ConsentStatus.Approve);
    }
    #endregion

    #region Event Handlers
    public void OnBackButtonPressed()
    {
        // Unlike the two commands, this event uses the feature key itself as the dictionary key.
        _appCenterTracker.TrackEvents("OperationalConsentSkipped ", new Dictionary<string, string>
        {
            [featureKey] = ConsentStatus.Skip.ToString()
        });

        // The method is void, so completion runs without awaiting; no consent status is stored on
        // this path.
        _consentNavigationService.CompleteConsentAsync(ConsentStatus.Skip).FireAndForgetSafeAsync();
    }
    #endregion
}
