using System;
using System.Linq;
using System.Threading.Tasks;
using AsyncAwaitBestPractices.MVVM;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HaDataProvider.Models;
using Component.HaDataProvider.Services;
using Component.HaDataProvider.Utils;
using Component.HearingAidConnection.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.HaDataProvider.ViewModels
{
    /// <summary>
    /// Represents the ViewModel for the FenroRen data sync page, encapsulating the logic and state for the UI layer.
    /// </summary>
    public class DataSyncPageViewModel : BaseViewModel, INavigable
    {
        private ErrorDefinition _bannerErrorDefinition;
        private bool _isBannerActionButtonVisible;
        private string _pageInfoMessage;
        private bool _isDataSyncSuccessful;

        private readonly IPlatformService _platformService;
        private readonly IAdapter _bleAdapter;
        private readonly IApplicationLifecycle _applicationLifecycle;
        private readonly IApplicationLaunchHelper _applicationLaunchHelper;
        private readonly ISettingPageService _settingPageService;
        private readonly IBleHearingSystemProvider _bleHearingSystemProvider;
        private readonly IWearingTimeDataExchangeService _wearingTimeDataExchangeService;
        private readonly ILocalizationService _localizationService;
        private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;

        private bool _isBannerVisible;

        private bool _isSuccessInfoSectionVisibleOnPage;

        private bool _isLoading;

        #region Properties
        /// <summary>
        /// This property sets up information message to display on page.
        /// </summary>
        public string PageInfoMessage
        {
            get => _pageInfoMessage;
            set => SetProperty(ref _pageInfoMessage, value);
        }
        /// <summary>
        /// This property indicates if the data synchronization with Fenroren was successful.
        /// </summary>
        public bool IsDataSyncSuccessful
        {
            get => _isDataSyncSuccessful;
            set => SetProperty(ref _isDataSyncSuccessful, value);
        }

        /// <summary>
        /// This property sets up the error definition to be displayed in the banner.
        /// </summary>
        public ErrorDefinition BannerErrorDefinition
        {
            get => _bannerErrorDefinition;
            set => SetProperty(ref _bannerErrorDefinition, value);
        }

        /// <summary>
        /// This property determines when action button in banner should be shown.
        /// </summary>
        public bool IsBannerActionButtonVisible
        {
            get => _isBannerActionButtonVisible;
            set => SetProperty(ref _isBannerActionButtonVisible, value);
        }

        /// <summary>
        /// This property determines when the error banner view should be shown.
        /// </summary>
        public bool IsBannerVisible
        {
            get => _isBannerVisible;
            set => SetProperty(ref _isBannerVisible, value);
        }

        /// <summary>
        /// This property determines when the success info section should be shown.
        /// </summary>
        public bool IsSuccessInfoSectionVisibleOnPage
        {
            get => _isSuccessInfoSectionVisibleOnPage;
            set => SetProperty(ref _isSuccessInfoSectionVisibleOnPage, value);
        }

        /// <summary>
        /// This property indicates whether loading circle should be shown on the page.
        /// </summary>
        public bool IsLoading
        {
            get => _isLoading;
            set => SetProperty(ref _isLoading, value);
        }
        #endregion


        #region Commands
        /// <summary>
        /// Command implementation for handling the banner action button.
        /// </summary>
        public IAsyncCommand HandleBannerActionButtonCommand { get; set; }

        /// <summary>
        /// Command implementation for handling the effort try again connection.
        /// </summary>
        public IAsyncCommand TryAgainCommand { get; set; }

        /// <summary>
        /// Command to navigate to FenroRen including deep linking if app is installed or to playstore/appstore to download the app.
        /// </summary>
        public IAsyncCommand NavigateToFenroRenCommand { get; set; }
        #endregion

        private readonly ITimer _timer;
        /// <summary>
        /// The value is in milliseconds. The spinner hides itself after 3 s, even if no result or
        /// error ever arrives.
        /// </summary>
        private const double SpinnerTimeOut = 3000; // Adjust to 3 seconds


        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="DataSyncPageViewModel"/> class.
        /// </summary>
        /// <param name="platformService"></param>
        /// <param name="localizationService"></param>
        /// <param name="internetConnectivityWatchdog"></param>
        /// <param name="bleAdapter"></param>
        /// <param name="applicationLifecycle"></param>
        /// <param name="applicationLaunchHelper"></param>
        /// <param name="settingPageService"></param>
        /// <param name="bleHearingSystemProvider"></param>
        /// <param name="wearingTimeDataExchangeService"></param>
        /// <param name="timerFactory"></param>
        public DataSyncPageViewModel(
            IPlatformService platformService,
            ILocalizationService localizationService,
            IInternetConnectivityWatchdog internetConnectivityWatchdog,
            IAdapter bleAdapter,
            IApplicationLifecycle applicationLifecycle,
            IApplicationLaunchHelper applicationLaunchHelper,
            ISettingPageService settingPageService,
            IBleHearingSystemProvider bleHearingSystemProvider,
            IWearingTimeDataExchangeService wearingTimeDataExchangeService,
            ITimerFactory timerFactory)
        {
            _settingPageService = settingPageService;
            _bleHearingSystemProvider = bleHearingSystemProvider;
            _wearingTimeDataExchangeService = wearingTimeDataExchangeService;


            HandleBannerActionButtonCommand = new AsyncCommand(HandleBannerActionButton);
            TryAgainCommand = new AsyncCommand(InitializeAndSendWearingTime);
            NavigateToFenroRenCommand = new AsyncCommand(NavigateToFenroRen);

            _platformService = platformService;
            _localizationService = localizationService;
            _bleAdapter = bleAdapter;
            _applicationLifecycle = applicationLifecycle;
            _applicationLaunchHelper = applicationLaunchHelper;
            _internetConnectivityWatchdog = internetConnectivityWatchdog;

            // Without a factory, _timer stays null, so StartSpinner and StopSpinner would throw.
            if (timerFactory != null)
            {
                _timer = timerFactory.GetTimer();
                _timer.Interval = SpinnerTimeOut; // Adjust to 3 seconds
                _timer.Elapsed += OnTimerElapsed;
            }
        }
        /// <summary>
        /// The timer raises this event, so it may arrive off the UI thread.
        /// </summary>
        private void OnTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            StopSpinner();
        }
        #endregion

        #region LifeCycle Methods
        /// <summary>
        /// Handles tasks to be performed after the view has navigated to target page.
        /// </summary>
        /// <param name="parameters">Navigation parameters.</param>
        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            // Handlers are attached before the first status check, so a change during that check
            // is not missed.
            RegisterEventHandlers();
            // Start the spinner when the view is navigated to
            StartSpinner();
            // Initialize page with default values or OS and device specific errors
            await UpdatePageAndBannerToDefaultOrError();
        }

        /// <summary>
        /// Handles tasks to be performed after navigated from target page.
        /// </summary>
        /// <param name="parameters">Navigation parameters.</param>
        public Task OnNavigatedFrom(INavigationParameters parameters)
        {
            DeregisterEventHandlers();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Subscribes component to events.
        /// </summary>
        private void RegisterEventHandlers()
        {
            // Detaching first makes a repeated navigation leave one subscription per event, not
            // two.
            DeregisterEventHandlers();
            _applicationLifecycle.LifecycleStateChanged += AppStateChangedHandler;
            _internetConnectivityWatchdog.InternetConnectivityChanged += OnInternetConnectivityChanged;
            _bleAdapter.AdapterStateChanged += OnBleAdapterStateChanged;
            // Nullable BleHearingSystem is avoided by calling BleHearingSystemChanged
            if (_bleHearingSystemProvider.BleHearingSystem != null)
            {
                _bleHearingSystemProvider.BleHearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
            }
            _bleHearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
            _wearingTimeDataExchangeService.WearingTimePushResult += OnWearingTimePushResult;
        }

        /// <summary>
        /// Unsubscribes component from events.
        /// </summary>
        private void DeregisterEventHandlers()
        {
            _applicationLifecycle.LifecycleStateChanged -= AppStateChangedHandler;
            _internetConnectivityWatchdog.InternetConnectivityChanged -= OnInternetConnectivityChanged;
            _bleAdapter.AdapterStateChanged -= OnBleAdapterStateChanged;

            // If BleHearingSystem was replaced since subscribing, this detaches from the new
            // instance, and the old one is left to OnBleHearingSystemChanged.
            if (_bleHearingSystemProvider.BleHearingSystem != null)
            {
                _bleHearingSystemProvider.BleHearingSystem.DeviceState().ConnectionStatusChanged -= OnConnectionStatusChanged;
            }

            _bleHearingSystemProvider.BleHearingSystemChanged -= OnBleHearingSystemChanged;
            _wearingTimeDataExchangeService.WearingTimePushResult -= OnWearingTimePushResult;
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Event handler when the BLE hearing system changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">The event data containing information about the BLE state changes.</param>
        private void OnBleHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs e)
        {
            // New is attached before old is detached. When both are the same instance, the net
            // effect is no change.
            if (e.NewHearingSystem != null)
            {
                e.NewHearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
            }

            if (e.OldHearingSystem != null)
            {
                e.OldHearingSystem.DeviceState().ConnectionStatusChanged -= OnConnectionStatusChanged;
            }
        }

        /// <summary>
        /// Event handler when the BLE connection status changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">The event data containing information about the BLE state changes.</param>
        private async void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            // Only a new connection restarts the spinner; a disconnect just refreshes the banner.
            if (e.ConnectionStatus == ConnectionStatus.Connected)
            {
                StartSpinner();
            }
            await UpdatePageAndBannerToDefaultOrError();
        }

        /// <summary>
        /// Event handler for when the Bluetooth adapter's state changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">The event data containing information about the BLE state changes.</param>
        private async void OnBleAdapterStateChanged(object sender, AdapterState e)
        {
            await UpdatePageAndBannerToDefaultOrError();
        }

        /// <summary>
        /// Event handler when the wearing time push result is received.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="isSuccessful">The result of the wearing time push operation.</param>
        private async void OnWearingTimePushResult(object sender, bool isSuccessful)
        {
            if (isSuccessful)
            {
                // On success, the banner is shown with None, meaning success styling, not an
                // error.
                BannerErrorDefinition = ErrorDefinition.None;
                IsBannerVisible = true;
                IsDataSyncSuccessful = true;
                PageInfoMessage = _localizationService.GetLocalizedString("Ha_Data_Provider_Data_Sync_Page_Success_Info_Title");
                IsSuccessInfoSectionVisibleOnPage = true;
            }
            else
            {
                IsBannerVisible = true;
                IsDataSyncSuccessful = false;
                PageInfoMessage = _localizationService.GetLocalizedString("Ha_Data_Provider_Data_Sync_Page_Problem_Info");
                IsSuccessInfoSectionVisibleOnPage = false;

                // A failed push is blamed on the internet when it is offline, and is reported as a
                // generic error otherwise.
                if (!await _internetConnectivityWatchdog.IsInternetConnected())
                {
                    BannerErrorDefinition = ErrorDefinition.InternetOff;
                    // The settings shortcut is offered only on Android, where
                    // HandleBannerActionButton acts.
                    IsBannerActionButtonVisible = _platformService.IsAndroid();
                }
                else
                {
                    BannerErrorDefinition = ErrorDefinition.SomethingWentWrong;
                    IsBannerActionButtonVisible = false;
                }
            }

            StopSpinner();
        }

        /// <summary>
        /// Event handler for internet connectivity changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">The current internet connectivity state, indicating whether the internet is connected or not.</param>
        private async void OnInternetConnectivityChanged(object sender, InternetConnectivityState e)
        {
            await UpdatePageAndBannerToDefaultOrError();
        }

        /// <summary>
        /// Handles app lifecycle changes, e.g. when the app becomes active.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="state">The new state of the app lifecycle.</param>
        private async void AppStateChangedHandler(object sender, LifecycleState state)
        {
            if (LifecycleState.OnResume == state)
            {
                // Show spinner before updating the page
                StartSpinner();
                await UpdatePageAndBannerToDefaultOrError();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Updates the page and banner to default settings or sets specific errors based on the current state of the system.
        /// </summary>
        private async Task UpdatePageAndBannerToDefaultOrError()
        {
            PageInfoMessage = _localizationService.GetLocalizedString("Ha_Data_Provider_Data_Sync_Page_Problem_Info");
            IsSuccessInfoSectionVisibleOnPage = false;
            IsDataSyncSuccessful = false;
            await UpdateBannerToDefaultOrErrorAsync();
        }

        /// <summary>
        /// Asynchronously navigates to the FenroRen.
        /// </summary>
        private async Task NavigateToFenroRen()
        {
            await _applicationLaunchHelper.LaunchFenroRenOfficialAsync();
        }

        /// <summary>
        /// Defines what will happen when the banner action button is executed/clicked.
        /// </summary>
        private Task HandleBannerActionButton()
        {
            // On other platforms the button does nothing, matching the button being hidden there.
            if (!_platformService.IsAndroid())
            {
                return Task.CompletedTask;
            }

            switch (BannerErrorDefinition)
            {
                case ErrorDefinition.InternetOff:
                    _settingPageService.OpenInternetSettingPage();
                    break;
                case ErrorDefinition.BluetoothOff:
                    _settingPageService.OpenBluetoothSettingPage();
                    break;
                default:
                    return Task.CompletedTask;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Initialize the service firstly, then request wearing time push.
        /// </summary>
        private async Task InitializeAndSendWearingTime()
        {
            // start spinner 
            StartSpinner();
            await UpdatePageAndBannerToDefaultOrError();
            // The push is requested only when neither internet nor Bluetooth reported an error.
            if (BannerErrorDefinition == ErrorDefinition.None)
            {
                _wearingTimeDataExchangeService.RequestWearingTimePush();
            }
        }

        /// <summary>
        /// Updates banner to default settings or error settings
        /// </summary>
        private async Task UpdateBannerToDefaultOrErrorAsync()
        {
            // The banner stays hidden when there is no error. The spinner keeps running then,
            // until the push result or the timeout.
            IsDataSyncSuccessful = false;
            IsBannerVisible = false;
            BannerErrorDefinition = ErrorDefinition.None;

            // Internet is checked first, so when both are down only InternetOff is shown.
            if (!await _internetConnectivityWatchdog.IsInternetConnected())
            {
                BannerErrorDefinition = ErrorDefinition.InternetOff;
                IsBannerVisible = true;
                StopSpinner();
            }
            else if (!await IsBleSystemConnected())
            {
                BannerErrorDefinition = ErrorDefinition.BluetoothOff;
                IsBannerVisible = true;
                StopSpinner();
            }

            // This is set whatever the error, so on Android the button also shows on a hidden or
            // None banner.
            IsBannerActionButtonVisible = _platformService.IsAndroid();
        }

        /// <summary>
        /// Check if both BluetoothOn and hearingSystemIsConnected
        /// </summary>
        private async Task<bool> IsBleSystemConnected()
        {
            var isBluetoothOn = await _bleAdapter.IsBluetoothTurnedOnAsync();
            if (!isBluetoothOn)
            {
                return false;
            }

            if (_bleHearingSystemProvider.BleHearingSystem == null)
            {
                return false;
            }

            // Every side must be connected. An empty Sides list counts as connected.
            return _bleHearingSystemProvider.BleHearingSystem.Sides.All(s => _bleHearingSystemProvider.BleHearingSystem.DeviceState().GetConnectionStatus(s) == ConnectionStatus.Connected);
        }
        private void StartSpinner()
        {
            // Setting IsLoading before starting the timer shows the spinner first, and the timer
            // hides it after 3 s at most.
            IsLoading = true; // for xamarin native workaround
            _timer.Start();
        }

        private void StopSpinner()
        {
            IsLoading = false; // for xamarin native workaround
            _timer.Stop();
        }
        #endregion
    }
}
