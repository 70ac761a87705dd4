/*
 * Backs a consent screen for one feature key and runs in one of two modes, operational consent or
 * data-collection consent, chosen by a navigation parameter. OnNavigatedTo stores the feature key
 * and mode, builds localized labels, aligns the toggle with the stored consent status, then loads
 * the legal text and the language list. Every change to IsToggled goes through
 * ChangeConsentStatus: turning it on writes Granted at once, while turning it off first asks for
 * confirmation and switches the toggle back on if the user cancels. _currentStatus caches the last
 * known stored status, so toggle changes made by the code itself, which re-enter the same path,
 * are seen as already matching and skipped. Changing the culture saves it and reloads the text,
 * and regaining connectivity also reloads the text.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Branding.Abstractions;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Consent.Extensions;
using Component.Consent.Helper;
using Component.Consent.Services;
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Logger;
using StringConstants = Component.Consent.Constant.StringConstants;

// ReSharper disable All

namespace Component.Consent.ViewModels;

public partial class ConsentSwitchViewModel : BaseViewModel, INavigableTo
{
    /// <summary>
    /// Each [ObservableProperty] field gets a generated public property whose setter raises change
    /// notification and calls the matching On...Changed partial method only when the new value
    /// differs.
    /// </summary>
    [ObservableProperty] private string legalText;
    [ObservableProperty] private bool isToggled;
    [ObservableProperty] private CultureInfo selectedCulture = CultureInfo.CurrentUICulture;
    [ObservableProperty] private IEnumerable<CultureInfo> _languages;
    [ObservableProperty] private string dataConsentToggleText;
    [ObservableProperty] private string dataConsentToggleOptionalText;
    [ObservableProperty] private bool isLegalTextAvailable = true;
    [ObservableProperty] private bool isOperationalConsented;
    [ObservableProperty] private bool isGeneralDataCollectionConsented;
    [ObservableProperty] private string title;
    [ObservableProperty] private string activeFeatureText;
    [ObservableProperty] private string consentFeatureAvailablityText;
    private readonly ILogger<ConsentSwitchViewModel> _logger;
    private readonly ILocalizationService _localizationService;
    private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
    private readonly IBrandingService _compBrandingService;
    private readonly IConfigurationService _configurationService;
    private readonly IFeatureActivationAdapter _featureActivationAdapter;
    private readonly IAppCenterTracker _appCenterTracker;
    private readonly IDisplayService _displayService;
    /// <summary>
    /// featureKey and isOperationalConsent are set in InitializeAsync and decide which consent
    /// store, resource keys and dialogs every other method uses.
    /// </summary>
    private string featureKey = string.Empty;
    private bool isOperationalConsent;
    /// <summary>
    /// Last consent status read from or written to ConsentService; Default means nothing has been
    /// loaded yet, and CheckUpdateNeeded compares it with IsToggled.
    /// </summary>
    private ConsentStatus _currentStatus;
    /// <summary>
    /// Configuration key under which SaveSelectedLanguage stores the chosen culture.
    /// </summary>
    internal readonly ConfigurationKey<CultureInfo> LanguageSelectedKey = new("Component.Consent.LanguageSelected", "LanguageSelectedKey", null);
    /// <summary>
    /// Passed unchanged to IDisplayService.ShowToastMessage as the toast duration.
    /// </summary>
    private const int Duration = 6000;

    public ConsentSwitchViewModel(IConfigurationService configurationService, IConsentTextService consentTextService,
        ILogger<ConsentSwitchViewModel> logger, IConsentService consentService, ILocalizationService localizationService,
        IInternetConnectivityWatchdog internetConnectivityWatchdog, IBrandingService compBrandingService, IFeatureActivationAdapter featureActivationAdapter, IAppCenterTracker appCenterTracker, IDisplayService displayService)
        : base(consentTextService, consentService)
    {
        _logger = logger;
        _configurationService = configurationService;
        _localizationService = localizationService;
        _internetConnectivityWatchdog = internetConnectivityWatchdog;
        _displayService = displayService;
        // Removing the handler before adding it means this instance's handler is registered at
        // most once with the watchdog.
        _internetConnectivityWatchdog.InternetConnectivityChanged -= OnInternetConnectionStateChanged;
        _internetConnectivityWatchdog.InternetConnectivityChanged += OnInternetConnectionStateChanged;
        _compBrandingService = compBrandingService;
        _featureActivationAdapter = featureActivationAdapter;
        _appCenterTracker = appCenterTracker;
    }

    /// <summary>
    /// Runs for user taps and for assignments in code alike, so the code's own writes to IsToggled
    /// also pass through ChangeConsentStatus.
    /// </summary>
    partial void OnIsToggledChanged(bool value) => ChangeConsentStatus(value).FireAndForgetSafeAsync();

    partial void OnSelectedCultureChanged(CultureInfo value)
    {
        // Assigning the same value inside its own changed hook has no effect, because the
        // generated setter skips equal values.
        SelectedCulture = value;
        SaveSelectedLanguage(value).FireAndForgetSafeAsync();
        UpdateConsentText().FireAndForgetSafeAsync();
    }

    public async Task OnNavigatedTo(INavigationParameters parameters)
    {
        // Without a FeatureKey the view model stays uninitialized and no loader is shown.
        if (parameters == null || !parameters.ContainsKey("FeatureKey"))
        {
            return;
        }
        
        // HideLoader is reached even if InitializeAsync throws.
        await _displayService.ShowLoader();
        try
        {
            await InitializeAsync(parameters);
        }
        finally
        {
            await _displayService.HideLoader();
        }
    }

    private async Task InitializeAsync(INavigationParameters parameters)
    {
        // featureKey and isOperationalConsent must be set before UpdateLabels and the status read,
        // because every resource key and service call below is built from them. If the operational
        // flag is absent, isOperationalConsent keeps its previous value.
        featureKey = parameters.GetValue<string>("FeatureKey");
        if (parameters.TryGetValue<bool>(StringConstants.IsOperationalConsent, out var isConsent))
        {
            isOperationalConsent = isConsent;
        }
        UpdateLabels();
        
        // Runs before the culture is set, so the toggle reflects stored consent before the text
        // loads.
        await UpdateCurrentDataConsentStatus();
        // When the culture differs, this assignment runs OnSelectedCultureChanged, which also
        // saves it to configuration.
        SelectedCulture = await ConsentTextService.GetUserSelectedCulture();
        await UpdateConsentText();
        await SetLanguagesAsync(featureKey);
    }

    private void UpdateLabels()
    {
        // For featureKey "X" in operational mode the keys are "Operational_Consent_Toggle_Text"
        // and "X_Operational_Consent_Toggle_Optional_Text"; in data mode the optional key has no
        // feature prefix: "DataCollection_Consent_Toggle_Optional_Text".
        string type = isOperationalConsent ? "Operational" : "DataCollection";
        DataConsentToggleText = _localizationService.GetLocalizedString($"{type}_Consent_Toggle_Text");
        DataConsentToggleOptionalText = _localizationService.GetLocalizedString($"{(isOperationalConsent ? featureKey + "_" : "")}{type}_Consent_Toggle_Optional_Text");
        // The general feature gets its own title; every other feature gets a title chosen by
        // consent mode.
        if (featureKey == StringConstants.GeneralFeatureKey)
        {
            Title = _localizationService.GetLocalizedString("General_ConsentPrivacySettings");
        }
        else
        {
            Title = _localizationService.GetLocalizedString(isOperationalConsent ? "DataProcessingConsent_Title" : "DataSharingConsent_Title");
        }
        ActiveFeatureText = _localizationService.GetLocalizedString($"{featureKey}_Active_Feature_Text");
        ConsentFeatureAvailablityText = _localizationService.GetLocalizedString($"{featureKey}_Consent_Feature_Availablity_Text");
    }

    private async Task SetLanguagesAsync(string featureKey)
    {
        if (isOperationalConsent)
        {
            Languages = await ConsentTextService.GetAllOperationalConsentLanguages();
        }
        else
        {
            // The featureKey parameter shadows the field; InitializeAsync passes the field's
            // value.
            var languages = await ConsentTextService.GetAllSupportedLanguages(featureKey);
            if (languages != null)
            {
                // Language codes become CultureInfo objects, and new CultureInfo throws for a name
                // the runtime does not recognize. A null result leaves Languages as it was.
                Languages = new ObservableCollection<CultureInfo>(languages.Select(x => new CultureInfo(x)));
            }
        }
    }

    private async Task ChangeConsentStatus(bool consentStatus)
    {
        // Stops here when the toggle already matches the stored status.
        if(!await CheckUpdateNeeded())
            return;
        // Turning consent on applies at once; turning it off needs confirmation first.
        if (consentStatus)
        {
            await ChangeConsentStatusToConsented();
        }
        else
        {
            await AskChangeConsentStatusToDeclined();
        }
    }

    private async Task AskChangeConsentStatusToDeclined()
    {
        bool result;
        if (isOperationalConsent)
        {
            result = await _displayService.ShowOperationalConsentDialog(featureKey);
        }
        else
        {
            result = await _displayService.ShowDataConsentDisableDialog(featureKey);
        }
        
        if (!result)
        {
            // The user cancelled, so the toggle goes back on; the re-entrant ChangeConsentStatus
            // finds the toggle matching the status and does nothing.
            IsToggled = true;
        }
        else
        {
            // A confirmed dialog does not write Denied here; UpdateConsentStatus re-reads the
            // stored status into _currentStatus and the flags.
            await UpdateConsentStatus();
            ShowToastMessage(featureKey, ConsentStatus.Denied, isOperationalConsent).FireAndForgetSafeAsync();
        }
    }

    private async Task ChangeConsentStatusToConsented()
    {
        ConsentStatus consentStatus;
        if (isOperationalConsent)
        {
            // Writes Granted, then reads the status back, so _currentStatus holds what the store
            // reports rather than the requested value.
            await ConsentService.UpdateConsent(featureKey, ConsentStatus.Granted);
            _logger.LogInformation("Operational consent is enabled for the feature {FeatureKey}", featureKey);
            consentStatus = await ConsentService.GetConsentStatus(featureKey);
            _currentStatus = consentStatus;
            IsOperationalConsented = true;
        }
        else
        {
            await ConsentService.UpdateDataCollectionConsent(featureKey, ConsentStatus.Granted);
            _logger.LogInformation("Data consent is enabled for the feature {FeatureKey}", featureKey);
            consentStatus = await ConsentService.GetDataCollectionConsentStatus(featureKey);
            _currentStatus = consentStatus;
        }
        // The event and the toast always report Granted, whatever status was read back.
        _appCenterTracker.TrackEvents(isOperationalConsent ? "OperationalConsent" : "DataCollectionConsent", new Dictionary<string, string>() { { "Feature", featureKey }, { "ConsentStatus", ConsentStatus.Granted.ToString() } });
        ShowToastMessage(featureKey, ConsentStatus.Granted, isOperationalConsent).FireAndForgetSafeAsync();
    }
    
    /// <summary>
    /// The toolkit generates ActivateFeatureCommand from this method, dropping the On prefix and
    /// the Async suffix.
    /// </summary>
    [RelayCommand]
    private async Task OnActivateFeatureAsync()
    {
        _appCenterTracker.TrackEvents("ActivateFeature", new Dictionary<string, string>() { { "Feature", featureKey } });
        await _featureActivationAdapter.Activate(featureKey, true);
    }

    /// <summary>
    /// Checks whether the stored consent status differs from the toggle state.
    /// </summary>
    /// <returns>Returns whether the update can be processed or not.</returns>
    private async Task<bool> CheckUpdateNeeded()
    {
        // Default means no status has been loaded yet, so it is fetched before the comparison.
        if (_currentStatus == ConsentStatus.Default)
        {
            await UpdateConsentStatus();
        }
        // Parsed as (_currentStatus == Granted) == IsToggled: Granted with the toggle on, or any
        // other status with the toggle off, means there is nothing to do.
        if (_currentStatus == ConsentStatus.Granted == IsToggled)
        {
            return false;
        }

        return true;
    }
   
    internal async Task OpenWebViewPopUp(Uri url)
    {
        await _displayService.ShowWebViewDialog(url);
    }
    
  
    private async Task UpdateConsentText()
    {
        // Operational text loads without a condition; data-collection text loads only when
        // IsDataCollectionAllowed is true, and otherwise LegalText keeps its previous value.
        if (isOperationalConsent)
        {
            LegalText = (await ConsentTextService.GetOperationalConsentText(featureKey, SelectedCulture)).Text;
        }
        else if (await ConsentService.IsDataCollectionAllowed(featureKey))
        {
            var resultLegalTextElement = await ConsentTextService.GetDataCollectionConsentText(featureKey, selectedCulture);
            LegalText = resultLegalTextElement?.Text;
        }

        // Drives whether the legal text area is shown; a null or empty text hides it.
        IsLegalTextAvailable = !string.IsNullOrEmpty(LegalText);
    }

    private async Task UpdateCurrentDataConsentStatus()
    {
        if (!await CheckUpdateNeeded())
        {
            return;
        }
        // Flipping IsToggled fires OnIsToggledChanged, but CheckUpdateNeeded then finds the toggle
        // matching _currentStatus and returns false, so no dialog or write follows.
        IsToggled = !IsToggled;
    }

    private void OnInternetConnectionStateChanged(object sender, InternetConnectivityState connectivityState)
    {
        // Only a change to Connected reloads the text; other states are ignored.
        if (connectivityState == InternetConnectivityState.Connected)
        {
            UpdateConsentText().FireAndForgetSafeAsync();
        }
    }

    private async Task UpdateConsentStatus()
    {
        if (isOperationalConsent)
        {
            // In operational mode both flags and IsLegalTextAvailable follow whether the feature's
            // consent is Granted.
            IsGeneralDataCollectionConsented = true;
            _currentStatus = await ConsentService.GetConsentStatus(featureKey);
            IsLegalTextAvailable = IsOperationalConsented = _currentStatus == ConsentStatus.Granted;
            IsGeneralDataCollectionConsented = IsOperationalConsented;
        }
        else
        {
            // Both flags start true, and only IsGeneralDataCollectionConsented can be cleared
            // below.
            IsOperationalConsented = IsGeneralDataCollectionConsented = true;
            // The data-sharing path reads both consent kinds from the same ConsentService.
            var operationConsentStatus = await ConsentService.GetConsentStatus(featureKey);
            var generalDataConsentStatus = await ConsentService.GetDataCollectionConsentStatus(StringConstants.GeneralFeatureKey);
            // Example: for feature "X" with general data collection Denied, data consent counts as
            // Denied even if X's own data-collection status is Granted. For the general feature
            // itself the general denial does not apply, and its own status is read instead.
            if (operationConsentStatus == ConsentStatus.Denied || (generalDataConsentStatus == ConsentStatus.Denied && !featureKey.Equals(StringConstants.GeneralFeatureKey, StringComparison.OrdinalIgnoreCase)))
            {
                IsGeneralDataCollectionConsented = false;
                _currentStatus = ConsentStatus.Denied;
                // This early return skips the tracking event at the end.
                return;
            }
            _currentStatus = await ConsentService.GetDataCollectionConsentStatus(featureKey);
        }
        _appCenterTracker.TrackEvents("UpdateConsentStatus", new Dictionary<string, string>() { { "Feature", featureKey }, { "ConsentStatus", _currentStatus.ToString() }, { "ConsentType", isOperationalConsent ? "OperationalConsent" : "DataCollectionConsent" } });
    }
    
    private async Task ShowToastMessage(string featureKey,ConsentStatus consentStatus, bool isOperationalConsent)
    {
        // For feature "X" denying operational consent, the key is "X_Denied_" plus
        // StringConstants.Operational plus "_Toast_Message_Text"; data-collection keys carry no
        // feature prefix.
        string toastMessageText = isOperationalConsent ? $"{featureKey}_{consentStatus}_{StringConstants.Operational}_Toast_Message_Text" : $"{StringConstants.DataCollection}_{consentStatus}_Toast_Message_Text";
        var localizedMessage = _localizationService.GetLocalizedString(toastMessageText);
        // Both colors are fetched from branding before each toast is shown.
        var toastMessageBackgroundColor = await _compBrandingService.GetColor(StringConstants.RatingAlertBackgroundColor);
        var toastMessageTextColor = await _compBrandingService.GetColor(StringConstants.WhiteColor);
        await _displayService.ShowToastMessage(localizedMessage, toastMessageBackgroundColor, toastMessageTextColor, Duration);
    }
    private async Task SaveSelectedLanguage(CultureInfo value)
    {
        await _configurationService.SetConfiguration(LanguageSelectedKey, value);
    }
}
