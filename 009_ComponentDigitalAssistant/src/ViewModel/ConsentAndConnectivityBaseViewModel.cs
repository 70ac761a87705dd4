/*
 * Drives a welcome view that decides, when the user starts a chat, whether to show the operational
 * consent page, the data-collection consent page, the chat page or a no-internet alert. Consent
 * statuses, the data-collection-allowed flag and connectivity are cached in fields.
 * Fire-and-forget calls in the constructor fill them, navigation refreshes them, and consent and
 * connectivity event handlers keep them current. After each refresh UpdateUI recomputes the button
 * text and calls the subclass hook UpdateViewSpecificUI. T is used only to type the logger.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.TaskExtension;

namespace Component.DigitalAssistant.ViewModel;
public abstract partial class ConsentAndConnectivityBaseViewModel<T>
    : BaseViewModel
{
    private readonly ILocalizationService _localizationService;
    private readonly IDigitalAssistantConsentAdapter _digitalAssistantConsentAdapter;
    private readonly INavigationService _navigationService;
    private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
    private readonly IConsentService _consentService;
    private readonly IDigitalAssistantClientAdapter _digitalAssistantClientAdapter;
    private readonly IUiThreadService _uiThreadService;
    private readonly ILogger<T> _logger;

    /// <summary>
    /// Cached state read by GetWelcomeButtonText. CheckConsentAndNavigate queries fresh statuses
    /// instead and reads only _isDataCollectionAllowed from here.
    /// </summary>
    protected bool _isDataCollectionAllowed;
    protected ConsentStatus _operationalConsentStatus;
    protected ConsentStatus _dataCollectionStatus;

    /// <summary>
    /// The toolkit generates InternetConnectionStatus and DigitalAssistantWelcomeButtonText
    /// properties from these fields, so assign through those properties to raise PropertyChanged.
    /// </summary>
    [ObservableProperty]
    protected bool _internetConnectionStatus;

    [ObservableProperty]
    protected string _digitalAssistantWelcomeButtonText;

    protected ConsentAndConnectivityBaseViewModel(
        ILocalizationService localizationService,
        IDigitalAssistantConsentAdapter digitalAssistantConsentAdapter,
        INavigationService navigationService,
        IInternetConnectivityWatchdog internetConnectivityWatchdog,
        IConsentService consentService,
        IDigitalAssistantClientAdapter digitalAssistantClientAdapter,
        IUiThreadService uiThreadService,
        ILogger<T> logger)
    {
        _localizationService = localizationService;
        _digitalAssistantConsentAdapter = digitalAssistantConsentAdapter;
        _navigationService = navigationService;
        _internetConnectivityWatchdog = internetConnectivityWatchdog;
        _consentService = consentService;
        _digitalAssistantClientAdapter = digitalAssistantClientAdapter;
        _uiThreadService = uiThreadService;
        _logger = logger;
        _consentService.ConsentStatusChanged += OnOperationalConsentStatusChanged;
        _consentService.DataCollectionConsentStatusChanged += OnDataCollectionConsentStatusChanged;
        _internetConnectivityWatchdog.InternetConnectivityChanged += OnInternetConnectivityChanged;

        // These three calls are not awaited, so the button text below is computed from the fields
        // as they stand at that moment, which may be before the calls finish. OnNavigatedTo and
        // the event handlers recompute it later.
        CheckInternetStatus().AsFireAndForget();
        GetConsentStatus().AsFireAndForget();
        CheckDataCollectionAllowed().AsFireAndForget();
        DigitalAssistantWelcomeButtonText = GetWelcomeButtonText();
    }

    /// <summary>
    /// Generated command for the start button; all routing lives in CheckConsentAndNavigate.
    /// </summary>
    [RelayCommand]
    public async Task OnStartChat()
    {
        await CheckConsentAndNavigate();
    }

    /// <summary>
    /// Refreshes connectivity and both consent statuses before UpdateUI; the
    /// data-collection-allowed flag is not re-read here.
    /// </summary>
    public override async Task OnNavigatedTo(INavigationParameters parameters)
    {
        InternetConnectionStatus = await _internetConnectivityWatchdog.IsInternetConnected();
        await GetConsentStatus();
        UpdateUI();
    }

    protected async Task CheckConsentAndNavigate()
    {
        InternetConnectionStatus = await _internetConnectivityWatchdog.IsInternetConnected();
        if (InternetConnectionStatus)
        {
            ConsentStatus newOperationalConsentStatus = await _digitalAssistantConsentAdapter.GetOperationalConsentStatus();
            ConsentStatus newDataCollectionConsentStatus = await _digitalAssistantConsentAdapter.GetDataCollectionConsentStatus();

            // The routing matches GetWelcomeButtonText. For example, operational Given with data
            // collection NotGiven and allowed leads to the data-collection consent page, while the
            // same case with data collection not allowed opens the chat. Operational statuses
            // other than the three listed fall through with no navigation.
            switch (newOperationalConsentStatus)
            {
                case ConsentStatus.NotGiven:
                case ConsentStatus.NotRequired:
                    await _digitalAssistantConsentAdapter.NavigateAsync(DigitalAssistantNavigationPaths.DA_OP_CONSENT_PAGE);
                    break;

                case ConsentStatus.Given:
                    if (newDataCollectionConsentStatus == ConsentStatus.NotGiven && _isDataCollectionAllowed)
                    {
                        await _digitalAssistantConsentAdapter.NavigateAsync(DigitalAssistantNavigationPaths.DA_DC_CONSENT_PAGE);
                    }
                    else
                    {
                        _logger.LogDebug("Starting Digital Assistant Chat");

                        // The loader covers PopToRootAsync, so the stack is cleared down to the
                        // root before the chat page is pushed. Both loader calls are marshalled to
                        // the UI thread.
                        await _uiThreadService.ExecuteOnUiThread(() => _digitalAssistantClientAdapter.ShowLoader(string.Empty));

                        await _navigationService.PopToRootAsync();

                        await _uiThreadService.ExecuteOnUiThread(() => _digitalAssistantClientAdapter.HideLoader());

                        await _navigationService.NavigateAsync(DigitalAssistantNavigationPaths.DA_CHAT_PAGE);
                    }

                    break;
            }
        }
        else
        {
            // When offline, the alert text joins two localized strings with a blank line between
            // them.
            string buttonText = _localizationService.GetLocalizedString(LocalizationKeys.OkText);

            string errorText = _localizationService.GetLocalizedString(LocalizationKeys.NoInternetBriviviaText) + "\n\n" + _localizationService.GetLocalizedString(LocalizationKeys.TryAgainLater);
            string errorTitle = _localizationService.GetLocalizedString(LocalizationKeys.NoInternetTitle);

            await _digitalAssistantClientAdapter.CreateAlertWithIcon(errorText, errorTitle, buttonText, null, Icons.AlertIcon);
        }
    }

    protected void OnDataCollectionConsentStatusChanged(object sender, ConsentStatusChangedEventArgs e)
    {
        // Events for any feature other than the digital assistant feature key are ignored.
        if (e?.FeatureKey != Constants.DAFeatureKey)
        {
            return;
        }

        // Only the cached status changes here; the button text picks it up on the next UpdateUI.
        _dataCollectionStatus = e.NewConsentStatus;
    }

    /// <summary>
    /// This is async void because it is an event handler. It re-reads the data-collection-allowed
    /// flag before refreshing the UI, so the button text uses both new values.
    /// </summary>
    private async void OnOperationalConsentStatusChanged(object sender, ConsentStatusChangedEventArgs e)
    {
        if (e?.FeatureKey != Constants.DAFeatureKey)
        {
            return;
        }

        _operationalConsentStatus = e.NewConsentStatus;

        await CheckDataCollectionAllowed();
        UpdateUI();
    }

    /// <summary>
    /// The event argument is ignored; connectivity is re-queried from the watchdog.
    /// </summary>
    private async void OnInternetConnectivityChanged(object sender, InternetConnectivityState e)
    {
        await CheckInternetStatus();
        UpdateUI();
    }

    /// <summary>
    /// Returns the start text when a consent page would be shown next, and the chat text otherwise.
    /// </summary>
    private string GetWelcomeButtonText()
    {
        if (_operationalConsentStatus == ConsentStatus.NotGiven ||
            _operationalConsentStatus == ConsentStatus.NotRequired ||
            (_isDataCollectionAllowed && _dataCollectionStatus == ConsentStatus.NotGiven))
        {
            return _localizationService.GetLocalizedString(LocalizationKeys.WelcomeStart);
        }
        else
        {
            return _localizationService.GetLocalizedString(LocalizationKeys.WelcomeStartChatText);
        }
    }

    private void UpdateUI()
    {
        DigitalAssistantWelcomeButtonText = GetWelcomeButtonText();
        UpdateViewSpecificUI();
    }

    /// <summary>
    /// Hook for subclasses to refresh their own bindings after the shared state changes; called
    /// from UpdateUI.
    /// </summary>
    protected abstract void UpdateViewSpecificUI();

    private async Task GetConsentStatus()
    {
        _operationalConsentStatus = await _digitalAssistantConsentAdapter.GetOperationalConsentStatus();
        _dataCollectionStatus = await _digitalAssistantConsentAdapter.GetDataCollectionConsentStatus();
    }

    private async Task CheckDataCollectionAllowed()
    {
        _isDataCollectionAllowed = await _digitalAssistantConsentAdapter.IsDataCollectionAllowed();
    }

    private async Task CheckInternetStatus()
    {
        InternetConnectionStatus = await _internetConnectivityWatchdog.IsInternetConnected();
    }
}
