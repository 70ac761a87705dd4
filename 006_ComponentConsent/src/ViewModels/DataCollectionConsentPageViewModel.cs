/*
 * View model for a consent page asking the user to allow data collection for one feature, given by
 * a "FeatureKey" navigation parameter. Navigation arrival loads button texts, the saved culture,
 * the supported languages and the legal text. Later culture changes and regained connectivity
 * reload the legal text without awaiting it. Accept or decline records the status through the
 * consent service, logs an event and moves to a follow-up page, passing the same title and feature
 * key on.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Consent.Extensions;
using Component.Consent.Resources;
using Component.Consent.Services;
using Component.Core.Navigation;
using Component.Contracts;
using Component.Contracts.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using RENBEVIA.Foundation.Logger;

namespace Component.Consent.ViewModels;

[INotifyPropertyChanged]
public partial class DataCollectionConsentPageViewModel : INavigableTo
{
    private readonly IConsentTextService _consentTextService;
    private readonly IConsentService _consentService;
    private readonly ILocalizationService _localizationService;
    private readonly IDialogService _dialogService;
    private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
    private readonly IConsentNavigationService _consentNavigationService;
    private readonly IAppCenterTracker _appCenterTracker;

    [ObservableProperty]
    private string legalText;

    [ObservableProperty]
    private IEnumerable<CultureInfo> _languages;

    [ObservableProperty]
    private CultureInfo selectedCulture = CultureInfo.CurrentUICulture;

    [ObservableProperty]
    private bool isLegalTextAvailable = true;

    [ObservableProperty]
    private string dataConsentToggleText;

    [ObservableProperty]
    private string dataConsentToggleOptionalText;

    [ObservableProperty]
    private string title;

    [ObservableProperty]
    private string consentFeatureAvailablityText;

    [ObservableProperty]
    private string featureKey = string.Empty;

    [ObservableProperty]
    private string acceptText;

    [ObservableProperty]
    private string declineText;

    [ObservableProperty]
    private string helpUsImproveText;

    public DataCollectionConsentPageViewModel(IConsentTextService consentTextService,
                                              IConsentService consentService,
                                              ILocalizationService localizationService,
                                              IDialogService dialogService,
                                              IInternetConnectivityWatchdog internetConnectivityWatchdog,
                                              IConsentNavigationService consentNavigationService,
                                              IAppCenterTracker appCenterTracker)
    {
        _consentTextService = consentTextService;
        _consentService = consentService;
        _localizationService = localizationService;
        _dialogService = dialogService;
        _internetConnectivityWatchdog = internetConnectivityWatchdog;
        _consentNavigationService = consentNavigationService;
        _appCenterTracker = appCenterTracker;
        // Removing the handler before adding it keeps this instance from being subscribed to
        // connectivity changes more than once.
        _internetConnectivityWatchdog.InternetConnectivityChanged -= OnInternetConnectionStateChanged;
        _internetConnectivityWatchdog.InternetConnectivityChanged += OnInternetConnectionStateChanged;
    }
    public async Task OnNavigatedTo(INavigationParameters parameters)
    {
        // Without a "FeatureKey" nothing is loaded, so the page keeps its defaults: an empty
        // feature key, no texts and IsLegalTextAvailable still true.
        if (parameters is not null && parameters.ContainsKey("FeatureKey"))
        {
            await InitializeAsync(parameters);
        }
    }

    private async Task InitializeAsync(INavigationParameters parameters)
    {
        FeatureKey = parameters.GetValue<string>("FeatureKey");
        Title = parameters.GetValue<string>("Title");
        DeclineText = _localizationService.GetLocalizedString("DeclineConsent_ButtonText");
        AcceptText = _localizationService.GetLocalizedString("AcceptConsent_ButtonText");
        HelpUsImproveText = _localizationService.GetLocalizedString("DataCollectionConsent_ContentTitle");
        // If the saved culture differs from the current UI culture, this assignment runs
        // OnSelectedCultureChanged, which starts an unawaited text fetch. The awaited
        // UpdateConsentText below then fetches the text again for the same culture.
        SelectedCulture = await _consentTextService.GetUserSelectedCulture();
        await SetLanguagesAsync(FeatureKey);
        await UpdateConsentText();
    }

    private async Task SetLanguagesAsync(string featureKey)
    {
        IEnumerable<string> result = await _consentTextService.GetAllSupportedLanguages(featureKey);
        // A null result leaves Languages as it was. Each returned name becomes a CultureInfo, and
        // a name .NET does not recognise throws CultureNotFoundException.
        if (result is not null)
        {
            Languages = new ObservableCollection<CultureInfo>(result.Select(x => new CultureInfo(x)));
        }
    }

    internal async Task OpenWebViewPopUp(Uri url)
    {
        await _dialogService.ShowWebViewDialog(url);
    }

    /// <summary>
    /// The toolkit calls this only after the value has changed. The assignment below passes an
    /// equal value, so the setter does not raise the change again. The reload is not awaited, so
    /// the setter returns before the new text arrives.
    /// </summary>
    partial void OnSelectedCultureChanged(CultureInfo value)
    {
        SelectedCulture = value;
        UpdateConsentText().FireAndForgetSafeAsync();
    }

    private async Task UpdateConsentText()
    {
        // Reads the backing field, which already holds the new culture when called from
        // OnSelectedCultureChanged.
        var consentText = await _consentTextService.GetDataCollectionConsentText(FeatureKey, selectedCulture);

        // A null result from the text service gives a null LegalText, which sets
        // IsLegalTextAvailable to false.
        LegalText = consentText?.Text;
        IsLegalTextAvailable = !string.IsNullOrEmpty(LegalText);
    }

    private void OnInternetConnectionStateChanged(object sender, InternetConnectivityState connectivityState)
    {
        // Only a switch to Connected reloads the text. Losing the connection leaves the current
        // text in place.
        if (connectivityState is InternetConnectivityState.Connected)
        {
            UpdateConsentText().FireAndForgetSafeAsync();
        }
    }

    /// <summary>
    /// The toolkit exposes this method as ConsentCommand.
    /// </summary>
    [RelayCommand]
    private async Task OnConsentAsync()
    {
        var navigationParameters = GetNavigationParameters();
        await _consentService.UpdateDataCollectionConsent(FeatureKey, ConsentStatus.Consented);
        // The text is fetched again in the selected culture so that the saved copy matches the
        // language shown when the user accepted. If any awaited step throws, the steps after it do
        // not run, including navigation.
        var consentText = await _consentTextService.GetDataCollectionConsentText(FeatureKey, SelectedCulture);
        await _consentTextService.SaveConsentedDataCollectionText(FeatureKey, consentText);
        _appCenterTracker.TrackEvents("DataCollectionConsented",
                                      new Dictionary<string, string>
                                      {
                                          ["Feature"] = FeatureKey,
                                          ["ConsentStatus"] = ConsentStatus.Consented.ToString(),
                                      });

        await _consentNavigationService.NavigateAsync(ViewPaths.DataCollectionThankYou, navigationParameters);
    }

    [RelayCommand]
    private async Task OnDeclineAsync()
    {
        var navigationParameters = GetNavigationParameters();
        await _consentService.UpdateDataCollectionConsent(FeatureKey, ConsentStatus.Declined);
        // Declining saves no consent text; it only records the status and the event.
        _appCenterTracker.TrackEvents("DataCollectionDeclined",
                                      new Dictionary<string, string>
                                      {
                                          ["Feature"] = FeatureKey,
                                          ["ConsentStatus"] = ConsentStatus.Declined.ToString(),
                                      });

        await _consentNavigationService.NavigateAsync(ViewPaths.DataCollectionNoProblem, navigationParameters);
    }

    /// <summary>
    /// The keys come from nameof, so they read "Title" and "FeatureKey", the same keys
    /// InitializeAsync reads. That lets a page using this logic pick them up again.
    /// </summary>
    private NavigationParameters GetNavigationParameters()
    {
        var navigationParameters = new NavigationParameters();
        navigationParameters.Add(nameof(Title), Title);
        navigationParameters.Add(nameof(FeatureKey), FeatureKey);
        return navigationParameters;
    }
}
