/*
 * Drives a settings page where the user turns sharing of wearing time with FenroRen on or off, and
 * keeps that choice in step with a remote consent service. Two persisted values carry the state:
 * ConsentGrantedForFenroRen holds the last value the service accepted, and
 * ConsentSyncedWithFenroRen says whether the toggle value still has to be sent. Turning the toggle
 * on sends it at once; turning it off first opens a confirmation popup, and its Confirm and Cancel
 * commands finish the flow. Internet, Bluetooth adapter, connection state and app lifecycle events
 * re-run the prerequisite check, refresh the error banner and retry a pending send. A send is
 * attempted only while no error other than an earlier sync failure is set.
 */
using AsyncAwaitBestPractices;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HaDataProvider.Models;
using Component.HaDataProvider.Services;
using Component.HaDataProvider.Utils;
using AsyncAwaitBestPractices.MVVM;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using Microsoft.Extensions.DependencyInjection;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using Component.Consent.Services;

namespace Component.HaDataProvider.ViewModels;

/// <summary>
/// Settings page for sharing wearing time with FenroRen. The toggle, the stored remote consent and a
/// synced flag together decide when the choice is sent to the service.
/// </summary>
public class FenroRenConsentPageViewModel : FenroRenConsentBaseViewModel, INavigable, INavigableTo, INavigableFrom
{
    /// <summary>
    /// Passed to the toast service as the display duration of the sync success message.
    /// </summary>
    private const double ToastMessageDisplayDuration = 5000; 
    private readonly IConsentDataExchangeService _consentDataExchangeService;
    private readonly IPopupNavigationService _popupNavigationService;
    private readonly IErrorService _errorService;
    /// <summary>
    /// Resolved only on Android in the constructor and null elsewhere; GoToSetting uses it only
    /// inside its Android branch.
    /// </summary>
    private readonly ISettingPageService? _settingPageService;
    private readonly IToastMessageService _toastMessageService;
    /// <summary>
    /// Backing field of the toggle. Cancel, SaveConsent and Initialize write it directly through
    /// SetProperty, so the setter's sync and popup logic does not run for those writes.
    /// </summary>
    private bool _isConsentGranted;
    private string _infoMessage;
    private ErrorDefinition _errorDefinition;
    private bool _isMessageSectionVisible;
    private string _messageText;
    private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
    private readonly IAdapter _bleAdapter;
    private readonly IApplicationLifecycle _applicationLifecycle;
    private bool _isActionButtonVisible;
    /// <summary>
    /// True while the turn-off confirmation popup is open. Leaving the page or moving the app to
    /// the background then cancels it, so the toggle returns to the stored remote consent.
    /// </summary>
    private bool _isConfirmationPopupVisible;
    private readonly ILogger<FenroRenConsentPageViewModel> _logger;

    public IAsyncCommand ConfirmCommand { get; set; }
    public IAsyncCommand RetryConsentSyncCommand { get; set; }
    public IAsyncCommand CancelCommand { get; set; }
    public IAsyncCommand GoToSettingCommand { get; set; }
    public IAsyncCommand RefreshPageCommand { get; set; }
    public IAsyncCommand NavigateToFenroRenCommand { get; set; }

    public string InfoMessage
    {
        get => _infoMessage;
        set => SetProperty(ref _infoMessage, value);
    }

    /// <summary>
    /// Persisted flag; false means SyncConsentWithFenroRen still has to send the toggle value to
    /// the service.
    /// </summary>
    public async Task<bool> GetIsConsentSynced()
    {
        return await ConfigurationService.GetConfiguration<bool>(ConfigurationKeys.ConsentSyncedWithFenroRen);
    }

    public void SetIsConsentSynced(bool value)
    {
        ConfigurationService.SetConfiguration(ConfigurationKeys.ConsentSyncedWithFenroRen, value);
    }

    public bool IsConsentGranted
    {
        get => _isConsentGranted;
        set
        {
            // The synced flag is stored as the negation of SetProperty's result: a reported change
            // marks the choice as pending, and setting the same value again marks it synced. For
            // example, turning the toggle off while the stored consent is true clears the flag,
            // switches the info text and opens the popup; nothing is sent until Confirm.
            SetIsConsentSynced(!SetProperty(ref _isConsentGranted, value));
            SetConsentInfoMessage();
            if (!value)
            {
                ShowConfirmationPopup().SafeFireAndForget();
            }
            else
            {
                // Turning sharing on needs no confirmation, so the value is sent at once and a
                // success toast is requested.
                SyncConsentWithFenroRen(true).SafeFireAndForget();
            }
        }
    }

    public bool IsMessageSectionVisible
    {
        get => _isMessageSectionVisible;
        set => SetProperty(ref _isMessageSectionVisible, value);
    }

    public bool IsActionButtonVisible
    {
        get => _isActionButtonVisible;
        set => SetProperty(ref _isActionButtonVisible, value);
    }

    public string MessageText
    {
        get => _messageText;
        set => SetProperty(ref _messageText, value);
    }

    public ErrorDefinition ErrorDefinition
    {
        get => _errorDefinition;
        set => SetProperty(ref _errorDefinition, value);
    }

    public FenroRenConsentPageViewModel(IConfigurationService configurationService,
        ILocalizationService localizationService,
        IConsentDataExchangeService consentDataExchangeService,
        IPopupNavigationService popupNavigationService,
        IErrorService errorService,
        IInternetConnectivityWatchdog internetConnectivityWatchdog,
        IAdapter bleAdapter,
        IPlatformService platformService,
        IApplicationLifecycle applicationLifecycle,
        Utils.IApplicationLaunchHelper applicationLaunchHelper,
        IConnectionStateProvider connectionStateProvider,
        ILogger<FenroRenConsentPageViewModel> logger,
        IToastMessageService toastMessageService)
        : base(configurationService, localizationService, platformService, applicationLaunchHelper, connectionStateProvider)
    {
        _consentDataExchangeService = consentDataExchangeService;
        _popupNavigationService = popupNavigationService;
        _errorService = errorService;
        _internetConnectivityWatchdog = internetConnectivityWatchdog;
        _bleAdapter = bleAdapter;
        _applicationLifecycle = applicationLifecycle;
        _toastMessageService = toastMessageService;

        CancelCommand = new AsyncCommand(Cancel);
        RetryConsentSyncCommand = new AsyncCommand(RetryConsentSync);
        ConfirmCommand = new AsyncCommand(Confirm);
        GoToSettingCommand = new AsyncCommand(GoToSetting);
        RefreshPageCommand = new AsyncCommand(Refresh);
        NavigateToFenroRenCommand = new AsyncCommand(NavigateToFenroRen);

        if (PlatformService.IsAndroid())
        {
            IsActionButtonVisible = true;
            _settingPageService = Startup.ServiceProvider.GetService<ISettingPageService>();
        }

        _internetConnectivityWatchdog.InternetConnectivityChanged += OnInternetConnectivityChanged;
        _bleAdapter.AdapterStateChanged += HandleAdapterStateChange;

        if (ConnectionStateProvider != null)
        {
            ConnectionStateProvider.ConnectionStateChanged += OnBluetoothConnectivityStateChanged;
        }

        _logger = logger;
    }

    /// <summary>
    /// Each of the three connectivity handlers clears the error and re-runs the prerequisite check,
    /// so the banner matches the new state. It retries a pending send silently only when the state
    /// became usable, and the send is still skipped while another prerequisite error remains.
    /// </summary>
    private async void OnBluetoothConnectivityStateChanged(object sender, ConnectionStateEventArgs e)
    {
        _errorService.Reset();
        await CheckAndHandlePrerequisite();
        if (e.ConnectionState == ConnectionState.Connected)
        {
            SyncConsentWithFenroRen(false).SafeFireAndForget();
        }
    }

    /// <summary>
    /// Same sequence as the connection handler, triggered when the Bluetooth adapter reports On.
    /// </summary>
    private async void HandleAdapterStateChange(object sender, AdapterState e)
    {
        _errorService.Reset();
        await CheckAndHandlePrerequisite();
        if (e == AdapterState.On)
        {
            SyncConsentWithFenroRen(false).SafeFireAndForget();
        }
    }

    /// <summary>
    /// Same sequence again, triggered when internet connectivity reports Connected.
    /// </summary>
    private async void OnInternetConnectivityChanged(object sender, InternetConnectivityState e)
    {
        _errorService.Reset();
        await CheckAndHandlePrerequisite();
        if (e == InternetConnectivityState.Connected)
        {
            SyncConsentWithFenroRen(false).SafeFireAndForget();
        }
    }

    private async Task NavigateToFenroRen()
    {
        await ApplicationLaunchHelper.LaunchFenroRenOfficialAsync();
    }

    /// <summary>
    /// Reruns the full page initialization, which ends with a silent sync attempt.
    /// </summary>
    private async Task Refresh()
    {
        await Initialize();
    }

    /// <summary>
    /// Action of the banner button. On Android the current ErrorDefinition picks a settings page or
    /// a sync retry, and SomethingWentWrong does nothing. On other platforms every press retries
    /// the sync. Retries run fire-and-forget without a toast, and the method completes at once.
    /// </summary>
    private Task GoToSetting()
    {
        if (PlatformService.IsAndroid())
        {
            if (ErrorDefinition == ErrorDefinition.InternetOff)
            {
                _settingPageService.OpenInternetSettingPage();
            }

            if (ErrorDefinition == ErrorDefinition.BluetoothOff)
            {
                _settingPageService.OpenBluetoothSettingPage();
            }

            if (ErrorDefinition == ErrorDefinition.ConsentSyncFailed)
            {
                //retry consent synchronization
                SyncConsentWithFenroRen().SafeFireAndForget();
            }

            if (ErrorDefinition == ErrorDefinition.SomethingWentWrong)
            {
                //no action
            }
        }
        else
        {
            //If not android just retry consent synchronization
            SyncConsentWithFenroRen().SafeFireAndForget();
        }
      
        return Task.CompletedTask;
    }

    /// <summary>
    /// Confirms turning sharing off: the popup is closed first, then the pending false value is
    /// sent, with a toast on success.
    /// </summary>
    private async Task Confirm()
    {
        await _popupNavigationService.RemovePopupAsync();
        _isConfirmationPopupVisible = false;
        await SyncConsentWithFenroRen(true);
    }

    /// <summary>
    /// Closes the popup and retries sending the current toggle value with a toast; nothing is sent
    /// if the synced flag is already true.
    /// </summary>
    private async Task RetryConsentSync()
    {
        await _popupNavigationService.RemovePopupAsync();
        await SyncConsentWithFenroRen(true);
    }

    private async Task Cancel()
    {
        // Restores the toggle from the stored remote consent and raises change notification for
        // IsConsentGranted without passing through its setter, so no new popup or sync starts. The
        // synced flag keeps the false value the setter wrote, so a later sync resends the restored
        // value.
        var assumedRemoteConsent = await GetAssumedRemoteConsent();
        SetProperty(ref _isConsentGranted, assumedRemoteConsent, nameof(IsConsentGranted));
        _isConfirmationPopupVisible = false;
        await _popupNavigationService.RemovePopupAsync();
    }

    private async Task ShowConfirmationPopup()
    {
        _isConfirmationPopupVisible = true;
        await _popupNavigationService.ShowPopupAsync(NavigationConstants.FenroRenWearingTimeConfirmationPopup, this);
    }

    public async Task SetAssumedRemoteConsent(bool assumedRemoteConsent)
    {
        await ConfigurationService.SetConfiguration(ConfigurationKeys.ConsentGrantedForFenroRen, assumedRemoteConsent);
    }

    public async Task<bool> GetAssumedRemoteConsent()
    {
        return await ConfigurationService.GetConfiguration<bool>(ConfigurationKeys.ConsentGrantedForFenroRen);
    }

    /// <summary>
    /// Sends the current toggle value. The banner is cleared first, and this point is reached only
    /// after CanSyncConsent allowed it. Only ConsentNotSetException is handled here; any other
    /// exception goes to the caller.
    /// </summary>
    private async Task<bool> SaveConsent()
    {
        ResetBannerInfo();
        try
        {
            await _consentDataExchangeService.ShareConsentDataAsync(IsConsentGranted);
            SetIsConsentSynced(true);
            // Stored only after the service accepted the value, so ConsentGrantedForFenroRen always
            // holds the last state known to be on the service side.
            await SetAssumedRemoteConsent(IsConsentGranted);
            LogConsentStatus(true, true);
            return true;
        }
        catch (ConsentNotSetException ex)
        {
            // On rejection the banner shows ConsentSyncFailed and the flag stays unsynced, so
            // later triggers retry. The toggle field falls back to the last value the service
            // accepted.
            HandleConsentSyncFailure();

            SetIsConsentSynced(false);

            var assumedRemoteConsent = await GetAssumedRemoteConsent();
            SetProperty(ref _isConsentGranted, assumedRemoteConsent);
            LogConsentError(ex, assumedRemoteConsent, false);
            return false;
        }
    }

    private void LogConsentStatus(bool remoteConsent, bool synced)
    {
        _logger.LogInformation("[HaDataProvider] - ConsentSync Status: AssumedRemoteConsent - {RemoteConsent} , IsConsentGranted - {IsConsentGranted} , IsConsentSynced - {Synced}", remoteConsent, IsConsentGranted, synced);
    }

    private void LogConsentTry(bool canSync, bool synced)
    {
        _logger.LogInformation("[HaDataProvider] - Trying to sync consent status : ConsentSyncedWithFenroRen - {Synced} , CanSyncConsent - {CanSync} , IsConsentGranted - {IsConsentGranted}", synced, canSync, IsConsentGranted);
    }

    private void LogConsentInitialization(bool remoteConsent, bool synced)
    {
        _logger.LogInformation("[HaDataProvider] - Initialize: AssumedRemoteConsent - {RemoteConsent}, IsConsentGranted - {IsConsentGranted}, IsConsentSynced - {Synced}", remoteConsent, IsConsentGranted, synced);
    }

    private void LogConsentError(Exception ex, bool remoteConsent, bool synced)
    {
        _logger.LogError(ex, "[HaDataProvider] - ConsentSync Status: AssumedRemoteConsent - {RemoteConsent}, IsConsentGranted - {IsConsentGranted}, IsConsentSynced - {Synced}", remoteConsent, IsConsentGranted, synced);
    }

    public async Task OnNavigatedTo(INavigationParameters? parameters)
    {
        // Removing the handler before adding it keeps a single subscription when the page is
        // navigated to more than once.
        _applicationLifecycle.LifecycleStateChanged -= OnLifecycleStateChanged;
        _applicationLifecycle.LifecycleStateChanged += OnLifecycleStateChanged;

        await Initialize();
    }

    public async Task OnNavigatedFrom(INavigationParameters? parameters)
    {
        _applicationLifecycle.LifecycleStateChanged -= OnLifecycleStateChanged;

        // An open confirmation popup is cancelled, so the toggle does not stay off without
        // confirmation.
        if (_isConfirmationPopupVisible)
        {
            await Cancel();
        }
    }

    /// <summary>
    /// Rebuilds the page state. The prerequisite check sets the banner, the toggle is loaded from
    /// the stored remote consent, and a silent sync starts. That sync sends only if the stored
    /// synced flag is false and no blocking error is set.
    /// </summary>
    private async Task Initialize()
    {
        _errorService.Reset();
        await CheckAndHandlePrerequisite();

        var consent = await GetAssumedRemoteConsent();
        SetProperty(ref _isConsentGranted, consent);
        SetConsentInfoMessage();

        // The field was written directly above, bypassing the setter, so bindings are told of the
        // new toggle value here.
        OnPropertyChanged(nameof(IsConsentGranted));

        var synced = await GetIsConsentSynced();

        LogConsentInitialization(consent, synced);

        SyncConsentWithFenroRen().SafeFireAndForget();
    }

    private async void OnLifecycleStateChanged(object sender, LifecycleState lifecycleState)
    {
        // Coming to the foreground reruns Initialize, rechecking prerequisites and retrying a
        // pending send.
        if (lifecycleState == LifecycleState.Foreground)
        {
            await Initialize();
        }

        if (lifecycleState == LifecycleState.Background && _isConfirmationPopupVisible)
        {
            await Cancel();
        }
    }

    /// <summary>
    /// Sends only when the stored flag says unsynced and no blocking error is set; calls that are
    /// already synced or blocked only log. The toast appears only when requested and the send
    /// succeeded.
    /// </summary>
    private async Task SyncConsentWithFenroRen(bool shouldShowSyncSuccess = false)
    {
        var synced = await GetIsConsentSynced();
        var canSync = CanSyncConsent();
        LogConsentTry(canSync, synced);
        if (!synced && canSync)
        {
            var result = await SaveConsent();
            if (shouldShowSyncSuccess && result)
            {
                await ShowSyncSuccess();
            }
        }
    }
    private Task ShowSyncSuccess()
    {
        // The message follows the value just sent: the thank-you text for on, the off text
        // otherwise.
        var message = IsConsentGranted
            ? LocalizationService.GetLocalizedString(MessageKeys.ShareWearingTimeThankYouMessage)
            : LocalizationService.GetLocalizedString(MessageKeys.ShareWearingTimeOffMessage);

        return _toastMessageService.ShowToastMessage(message, ColorKeys.ToastBackgroundColor.DefaultColor,ColorKeys.TertiaryTextColor.DefaultColor, ToastMessageDisplayDuration);
    }

    private void SetConsentInfoMessage()
    {
        InfoMessage = _isConsentGranted ? LocalizationService.GetLocalizedString(MessageKeys.ShareWearingTimeInfoOn) : LocalizationService.GetLocalizedString(MessageKeys.ShareWearingTimeInfoOff);
    }

    /// <summary>
    /// The check only sets errors and never clears them, so every caller resets the error service
    /// beforehand.
    /// </summary>
    private async Task CheckAndHandlePrerequisite()
    {
        await CheckPrerequisiteAndSetErrorAsync();
        SetupMessageBanner();
    }

    private void HandleConsentSyncFailure()
    {
        _errorService.SetErrorMessage(ErrorDefinition.ConsentSyncFailed);
        SetupMessageBanner();
    }

    private void ResetBannerInfo()
    {
        _errorService.Reset();
        SetupMessageBanner();
    }

    private async Task CheckPrerequisiteAndSetErrorAsync()
    {
        //Check Connections
        if (!await _internetConnectivityWatchdog.IsInternetConnected())
        {
            // No internet connection
            _errorService.SetErrorMessage(ErrorDefinition.InternetOff);
            return;
        }

        var isBluetoothTurnOn = false;

        try
        {
            // The Bluetooth query is bounded to 5000 ms. A timeout or an
            // InvalidAdapterStateException is logged and leaves isBluetoothTurnOn false, which is
            // then reported as BluetoothOff. Other exceptions are not caught.
            var cancellationTokenSource = new CancellationTokenSource(5000);

            isBluetoothTurnOn = await _bleAdapter.IsBluetoothTurnedOnAsync(cancellationTokenSource.Token);
        }
        catch (Exception ex) when (ex is InvalidAdapterStateException or OperationCanceledException)
        {
            _logger.LogError(ex, "Exception at: CheckPrerequisiteAndSetErrorAsync");
        }

        if (!isBluetoothTurnOn)
        {
            // Bluetooth is off
            _errorService.SetErrorMessage(ErrorDefinition.BluetoothOff);
        }
    }

    /// <summary>
    /// Copies the error service's current error into the banner. When no error is set, only the
    /// visibility is cleared; MessageText and ErrorDefinition keep their last values.
    /// </summary>
    private void SetupMessageBanner()
    {
        var error = _errorService.GetErrorMessage();

        if (error != null)
        {
            IsMessageSectionVisible = true;
            MessageText = error.ErrorText;
            ErrorDefinition = error.ErrorDefinition;
            return;
        }

        IsMessageSectionVisible = false;
    }

    /// <summary>
    /// Sync is allowed with no error or with only an earlier ConsentSyncFailed, so a failed send
    /// can be retried. Any other error definition, such as InternetOff or BluetoothOff, blocks the
    /// attempt.
    /// </summary>
    private bool CanSyncConsent()
    {
        var error = _errorService.GetErrorMessage();

        return error == null || error.ErrorDefinition == ErrorDefinition.ConsentSyncFailed;
    }
}
