/*
 * Hosts an Android video call screen. OnCreate resolves services from the locator, builds the
 * layout and subscribes to strategy messages, connection-state changes, button clicks,
 * connectivity changes and, outside the demo app, remote-fitting and BLE events. It then joins the
 * call. Connection-state events drive the visible layouts, the call timer, the reconnecting text
 * and the dialogs. Every close path ends in CloseVideoCall, which stops hearing-system
 * initialization when the screen was launched from a closed state and then finishes the task.
 * OnStart/OnStop pair battery alerts with local media resume/pause, OnDestroy unsubscribes, and
 * static IsRunning/IsOpen let other code query the screen's state.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.Views;
using Android.Widget;
using Component.AudioVideoCall.Core;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Services.Ble;
using Component.AudioVideoCall.Services.Platform;
using Component.AudioVideoCall.Services.RemoteFitting;
using Component.AudioVideoCall.Services.Utilities;
using Component.AudioVideoCall.Services.VideoCall;
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Locator.Basic;
using Microsoft.Maui.ApplicationModel;
using Timer = System.Timers.Timer;
using Platform = Microsoft.Maui.ApplicationModel.Platform;
using RENBEVIA.Foundation.Shared.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;


namespace Component.AudioVideoCall.Droid.Views
{
    /// <summary>
    /// Listing orientation and screen-size changes here makes Android deliver them to the running
    /// activity instead of recreating it, so the call view and every subscription made in OnCreate
    /// survive a rotation. The screen is also locked to portrait.
    /// </summary>
    [global::Android.App.Activity(
        Label = "VideoCallActivity",
        Theme = "@android:style/Theme.Holo.NoActionBar.Fullscreen",
        ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize,
        ScreenOrientation = ScreenOrientation.Portrait)]

    public class VideoCallActivity : Activity
    {
        /// <summary>
        /// Intent extra read in OnCreate. When it is true, OnStart starts hearing-system
        /// initialization and CloseVideoCall stops it again.
        /// </summary>
        private const string StartedFromClosedStateKey = "StartedFromClosedState";

        /// <summary>
        /// Service fields are all assigned in ResolveContainerObjects, which OnCreate must call
        /// before any logging, subscribing or joining touches them.
        /// </summary>
        private IVideoCallStrategy _videoCallStrategy;
        private IVideoRemoteFittingComponent _videoRemoteFittingComponent;
        private IVideoCallAdapter _videoCallAdapter;
        private IBatteryStatusService _batteryStatusService;
        private IInternetConnectivityWatchdog _internetConnectivityWatchdog;

        private ILogger<VideoCallActivity> _logger;
        private IVideoCallDataTrackingService _videoCallDataTrackingService;
        private IVideoCallBleService _videoCallBleService;
        private IHearingSystemInitializationHelper _hearingSystemInitializationHelper;
        private IPlatformBelroTo _platformBelroTo;

        /// <summary>
        /// Created when the call reaches Connected and disposed in OnDestroy. System.Timers.Timer
        /// raises Elapsed on a thread-pool thread, so the tick handler marshals UI updates through
        /// RunOnUiThread.
        /// </summary>
        private Timer _callTimer;
        /// <summary>
        /// Reference point for the elapsed-time display, captured when the timer is initialized.
        /// </summary>
        private DateTime _callStartTime;
        /// <summary>
        /// OnStart runs every time the activity becomes visible, so this flag keeps hearing-system
        /// initialization to one run per launch. CloseVideoCall clears it.
        /// </summary>
        private bool _hearingSystemInitializationStarted;

        #region Ui Controls

        /// <summary>
        /// The status, timer and fitting views are looked up only outside the demo app and stay
        /// null otherwise, which is why code that touches them checks Startup.DemoApp.
        /// </summary>
        Button _leaveButton;
        Button _toggleMicButton;
        Button _toggleCameraButton;
        TextView _txtTime;
        TextView _txtReconnecting;
        RelativeLayout _container;
        RelativeLayout _fittingLayout;
        RelativeLayout _topLayout;
        RelativeLayout _hiStatusLayout;
        RelativeLayout _leftHiStatusLayout;
        RelativeLayout _rightHiStatusLayout;
        ImageView _leftStatusIcon;
        ImageView _rightStatusIcon;

        #endregion

        /// <summary>
        /// Set when the remote-fitting banner is shown. Together with StartedFromClosedState it
        /// decides whether the fitting-completed alert appears when the connection closes.
        /// </summary>
        bool _isNetworkProgramPerformed;
        /// <summary>
        /// Local mirror of the mute states, starting false and flipped after each toggle handler
        /// has used the old value.
        /// </summary>
        bool _isAudioMuted;
        bool _isVideoMuted;

        private bool StartedFromClosedState { get; set; }
        /// <summary>
        /// True from the end of OnCreate until OnDestroy's finally block. It is static, so other
        /// code can query it without an activity instance.
        /// </summary>
        public static bool IsRunning { get; private set; }
        /// <summary>
        /// True between OnResume and OnStop, and also cleared early by CloseVideoCall.
        /// </summary>
        public static bool IsOpen { get; private set; }

        #region Android Lifecycle Methods

        /// <summary>
        /// The order of steps matters here. Services must be resolved before the logger and the
        /// subscriptions use them. InitializeUi must find the buttons before RegisterCallActions
        /// hooks their clicks. The connection-state handler is attached before JoinCall, so state
        /// events raised once joining begins reach it.
        /// </summary>
        protected override void OnCreate(global::Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // A missing intent or extra yields false, so a normal launch skips the hearing-system
            // start and stop steps.
            StartedFromClosedState = Intent?.GetBooleanExtra(StartedFromClosedStateKey, false) ?? false;

            // Lets the call appear over the lock screen, wake the display and keep it on.
            // OnDestroy clears the same flags.
            SetWindowFlags();
            ResolveContainerObjects();

            _logger.LogTrace("Android - Call view created");
            
            _videoCallStrategy.MessageReceived += OnMessageReceived;

            InitializeUi();
            RegisterCallActions();
            RegisterVideoCallConnectionStateChange();
            // Remote-fitting events are wired only outside the demo app, because the fitting
            // layout they toggle is only found then.
            if (!Startup.DemoApp)
            {
                RegisterRemoteFittingActions();
            }

            JoinCall();

            IsRunning = true;

            if (!Startup.DemoApp)
            {
                // BLE status needs the status views, which exist only outside the demo app.
                InitializeVideoCallBleStatus();
            }
        }

        /// <summary>
        /// Pairs with OnStop. The battery-low alert is registered and local media resumed each time
        /// the screen becomes visible.
        /// </summary>
        protected override void OnStart()
        {
            base.OnStart();

            _logger.LogTrace("Android - Call view started");

            RegisterBatteryLevelChange();
            _logger.LogTrace("Android - StartedFromClosedState {StartedFromClosedState}", StartedFromClosedState);
            _logger.LogTrace("Android - HearingSystemInitializationStarted {HearingSystemInitializationStarted}",
                _hearingSystemInitializationStarted);

            // Only the first start after a closed-state launch triggers initialization. Later
            // starts in the same launch see the flag and skip it.
            if (StartedFromClosedState && !_hearingSystemInitializationStarted)
            {
                _logger.LogTrace("Android - InitializeHearingSystem start");
                _hearingSystemInitializationStarted = true;
                _hearingSystemInitializationHelper.InitializeHearingSystem();
                _logger.LogTrace("Android - InitializeHearingSystem end");
            }

            _videoCallStrategy.ResumeLocalMedia();
        }
        /// <summary>
        /// Re-evaluates the camera button each resume, showing it only for video calls.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            IsOpen = true;
            _logger.LogTrace("Android - Call view resumed");
            HandleCameraToggleButton();
        }

        /// <summary>
        /// Closes any open dialog, stops battery alerts and pauses local media while the screen is
        /// not visible.
        /// </summary>
        protected override void OnStop()
        {
            base.OnStop();

            _logger.LogTrace("Android - Call view stopped");
            _videoCallAdapter.CloseDialogBox();
            UnRegisterBatteryLevelChange();
            _videoCallStrategy.PauseLocalMedia();
            IsOpen = false;
        }

        /// <summary>
        /// The finally block guarantees IsRunning is reset and base.OnDestroy runs even if one of
        /// the unsubscribe steps throws.
        /// </summary>
        protected override void OnDestroy()
        {
            try
            {
                ClearWindowFlags();
                _videoCallStrategy.MessageReceived -= OnMessageReceived;
                UnRegisterCallActions();
                UnRegisterVideoCallConnectionStateChange();
                UnRegisterRemoteFittingActions();
                UnRegisterVideoCallBleStateChanges();
                // StopCallTimer checks for null, so calls that never reached Connected are
                // handled.
                StopCallTimer();

                _logger.LogTrace("Android - Call view destroyed");
            }
            finally
            {
                IsRunning = false;
                base.OnDestroy();
            }
        }

        public override void OnBackPressed()
        {
            // Do not call base method to prevent closing the call when back button is pressed
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            // Forwards the result to MAUI's platform helper so permission requests awaited through
            // it can complete.
            Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
        #endregion

        /// <summary>
        /// Only a CallState message whose value equals the lower-cased name of CallState.Ended ends
        /// the call. The comparison is case-sensitive, so with the member name "Ended" the value
        /// must be "ended". Other keys and values are ignored.
        /// </summary>
        void OnMessageReceived(
            object sender,
            MessageReceivedEventArgs args)
        {
            if (args.Key.Equals(SignallingKey.CallState))
            {
                if (args.Value.Equals(CallState.Ended.ToString(CultureInfo.CurrentCulture).ToLower(CultureInfo.CurrentCulture)))
                {
                    EndCall();
                }
            }
        }

        void SetWindowFlags()
        {
            Window.AddFlags(
                WindowManagerFlags.DismissKeyguard |
                WindowManagerFlags.KeepScreenOn |
                WindowManagerFlags.ShowWhenLocked |
                WindowManagerFlags.TurnScreenOn);
        }

        void ClearWindowFlags()
        {
            Window.ClearFlags(
                WindowManagerFlags.DismissKeyguard |
                WindowManagerFlags.KeepScreenOn |
                WindowManagerFlags.ShowWhenLocked |
                WindowManagerFlags.TurnScreenOn);
        }


        #region Setup Methods

        /// <summary>
        /// Ten services are obtained from the locator: six through CreateInstance and four through
        /// Resolve. The strategy itself is taken from the created IVideoCallContext.
        /// </summary>
        void ResolveContainerObjects()
        {
            _videoCallStrategy = BasicLocator.CurrentBasic.CreateInstance<IVideoCallContext>().VideoCallStrategy;
            _videoRemoteFittingComponent = BasicLocator.CurrentBasic.CreateInstance<IVideoRemoteFittingComponent>();
            _videoCallAdapter = BasicLocator.CurrentBasic.CreateInstance<IVideoCallAdapter>();
            _hearingSystemInitializationHelper = BasicLocator.CurrentBasic.CreateInstance<IHearingSystemInitializationHelper>();
            _batteryStatusService = BasicLocator.CurrentBasic.CreateInstance<IBatteryStatusService>();
            _internetConnectivityWatchdog = BasicLocator.CurrentBasic.CreateInstance<IInternetConnectivityWatchdog>();

            _logger = BasicLocator.CurrentBasic.Resolve<ILogger<VideoCallActivity>>();
            _videoCallDataTrackingService = BasicLocator.CurrentBasic.Resolve<IVideoCallDataTrackingService>();
            _videoCallBleService = BasicLocator.CurrentBasic.Resolve<IVideoCallBleService>();
            _platformBelroTo = BasicLocator.CurrentBasic.Resolve<IPlatformBelroTo>();
        }

        #endregion

        #region Ui

        /// <summary>
        /// Inflates video_call and caches its views. The reconnecting text is localized for every
        /// build. The status, timer and fitting views are found and localized only outside the demo
        /// app.
        /// </summary>
        void InitializeUi()
        {
            SetContentView(Resource.Layout.video_call);

            _container = (RelativeLayout)FindViewById(Resource.Id.container);
            _leaveButton = (Button)FindViewById(Resource.Id.leaveButton);

            _toggleMicButton = (Button)FindViewById(Resource.Id.micToggleButton);

            _toggleCameraButton = (Button)FindViewById(Resource.Id.videoToggleButton);
            _topLayout = FindViewById<RelativeLayout>(Resource.Id.topLayout);

            if (!Startup.DemoApp)
            {
                _hiStatusLayout = FindViewById<RelativeLayout>(Resource.Id.statusLayout);
                _leftHiStatusLayout = FindViewById<RelativeLayout>(Resource.Id.leftStatusLayout);
                _rightHiStatusLayout = FindViewById<RelativeLayout>(Resource.Id.RightStatusLayout);
                _leftStatusIcon = FindViewById<ImageView>(Resource.Id.leftStatus);
                _rightStatusIcon = FindViewById<ImageView>(Resource.Id.rightStatus);
                _leftHiStatusLayout.FindViewById<TextView>(Resource.Id.leftStatusText).Text =
                    _videoCallAdapter.GetLocalizedString(LocalizationKey.Left);
                _rightHiStatusLayout.FindViewById<TextView>(Resource.Id.rightStatusText).Text =
                    _videoCallAdapter.GetLocalizedString(LocalizationKey.Right);

                _txtTime = (TextView)FindViewById(Resource.Id.txtTime);

                _fittingLayout = FindViewById<RelativeLayout>(Resource.Id.fittingOngoingLayout);
                _fittingLayout.FindViewById<TextView>(Resource.Id.fittingOngoingText).Text =
                    _videoCallAdapter.GetLocalizedString(LocalizationKey.RemoteFitting_OnGoing);
            }

            _txtReconnecting = (TextView)FindViewById(Resource.Id.txtReconnecting);
            _txtReconnecting.Text = _videoCallAdapter.GetLocalizedString(LocalizationKey.RemoteFitting_TryingToReconnect);
        }

        /// <summary>
        /// BLE status is shown only for TeleCareBle pairing. Visibility is set first, then the
        /// change events are subscribed, then the initial icons are filled from the current state.
        /// </summary>
        void InitializeVideoCallBleStatus()
        {
            if (_videoCallBleService.PairingType == PairingType.TeleCareBle)
            {
                SetupBleStatusVisibility();
                RegisterVideoCallBleStateChanges();
                InitializeBleStatus();
            }
        }

        /// <summary>
        /// Shows the status container and one or both side layouts according to SideType. Any other
        /// SideType leaves the side layouts as they are.
        /// </summary>
        void SetupBleStatusVisibility()
        {
            _hiStatusLayout.Visibility = ViewStates.Visible;

            switch (_videoCallBleService.SideType)
            {
                case SideType.Both:
                    _leftHiStatusLayout.Visibility = ViewStates.Visible;
                    _rightHiStatusLayout.Visibility = ViewStates.Visible;
                    break;
                case SideType.Left:
                    _leftHiStatusLayout.Visibility = ViewStates.Visible;
                    break;
                case SideType.Right:
                    _rightHiStatusLayout.Visibility = ViewStates.Visible;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the icon for each side the SideType covers, reading that side's current connection
        /// state.
        /// </summary>
        void InitializeBleStatus()
        {
            switch (_videoCallBleService.SideType)
            {
                case SideType.Left:
                    InitializeBleStatusIcons(Side.Left);
                    break;
                case SideType.Right:
                    InitializeBleStatusIcons(Side.Right);
                    break;
                case SideType.Both:
                    InitializeBleStatusIcons(Side.Left);
                    InitializeBleStatusIcons(Side.Right);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The battery read inside SetBleStatusIcon is asynchronous, so the task is started without
        /// awaiting and the caller returns at once.
        /// </summary>
        void InitializeBleStatusIcons(Side side)
        {
            BleConnectionState connectionState = _videoCallBleService.GetBleConnectionState(side);
            SetBleStatusIcon(connectionState, side).AsFireAndForget();
        }

        /// <summary>
        /// A connected side shows a battery icon from its percentage. Any other state shows the
        /// bluetooth icon.
        /// </summary>
        async Task SetBleStatusIcon(BleConnectionState bleConnectionState, Side side)
        {
            if (bleConnectionState == BleConnectionState.Connected)
            {
                int batteryLevel = await _videoCallBleService.GetHiBatteryLevelPercentageAsync(side);
                SetBatteryStatusIcons(batteryLevel, side);
            }
            else
            {
                SetIcon(side, Resource.Drawable.bluetooth);
            }
        }

        /// <summary>
        /// Maps a percentage to an icon. -1 gives bluetooth, up to 30 gives empty, 31 to 70 gives
        /// medium and above 70 gives full; for example, 45 falls to medium. The -1 case is listed
        /// first so it is not caught by the &lt;= 30 pattern. Other negative values still map to
        /// empty.
        /// </summary>
        void SetBatteryStatusIcons(int hiBatteryLevel, Side side)
        {
            int resourceId = Resource.Drawable.bluetooth;
            switch (hiBatteryLevel)
            {
                case -1:
                    resourceId = Resource.Drawable.bluetooth;
                    break;
                case <= 30:
                    resourceId = Resource.Drawable.battery_empty;
                    break;
                case <= 70:
                    resourceId = Resource.Drawable.battery_medium;
                    break;
                case > 70:
                    resourceId = Resource.Drawable.battery_full;
                    break;
            }

            SetIcon(side, resourceId);
        }

        /// <summary>
        /// Side.Left selects the left icon, and any other side selects the right one.
        /// </summary>
        void SetIcon(Side side, int resourceId)
        {
            ImageView iconView = side == Side.Left ? _leftStatusIcon : _rightStatusIcon;
            iconView.SetImageResource(resourceId);
        }

        private void HandleCameraToggleButton()
        {
            if (ShouldShowVideoMuteButton())
            {
                ShowVideoMuteButton();
            }
            else
            {
                HideVideoMuteButton();
            }
        }

        /// <summary>
        /// Hands the strategy the container to render into and this activity as context.
        /// JoinCallAsync is not awaited, so OnCreate continues while joining proceeds.
        /// </summary>
        void JoinCall()
        {
            var callArgs = new CallArgs()
            {
                CallView = _container,
                Context = this,
                Platform = Microsoft.Maui.Devices.DevicePlatform.Android
            };

            _videoCallStrategy.JoinCallAsync(callArgs);
        }

        /// <summary>
        /// Ends the call through the strategy, finishes the activity and then releases audio focus.
        /// </summary>
        void EndCall()
        {
            _logger.LogTrace($"EndCall invoked");
            _videoCallStrategy.EndCall();
            CloseVideoCall();
            _platformBelroTo.ReleaseAudioFocus();
        }

        /// <summary>
        /// True only for a closed-state launch in which the remote-fitting banner was shown at
        /// least once.
        /// </summary>
        bool IsNetworkProgrammingPerformedInAndroidLiteStart() 
        {
            return StartedFromClosedState && _isNetworkProgramPerformed;        
        }

        /// <summary>
        /// Connected starts the timer and closes the open dialog only when a dialog is showing and
        /// the internet check reports no connection. Disconnected leaves the call without closing
        /// dialogs and then shows the failure dialog. Close leaves the call, closes any dialog and
        /// finishes the activity.
        /// </summary>
        void OnConnectionStateChanged(
            object sender,
            CallConnectionState state)
        {
            switch (state)
            {
                case CallConnectionState.Connecting:
                {
                    SetLayoutVisibilityWhenConnecting();
                    break;
                }

                case CallConnectionState.Connected:
                {
                    InitCallTimer();
                    if (IsInternetConnectionAlertShown())
                    {
                        _videoCallAdapter.CloseDialogBox();
                    }

                    break;
                }

                case CallConnectionState.Reconnecting:
                {
                    ShowReconnectingMessage();
                    break;
                }

                case CallConnectionState.Reconnected:
                {
                    HideReconnectingMessage();
                    break;
                }

                case CallConnectionState.Disconnected:
                {
                    OnConnectionClosed(false);
                    HideReconnectingMessage();
                    FailureDialog();
                    break;
                }

                case CallConnectionState.Closing:
                {
                    SetLayoutVisibilityWhenClosing();
                    break;
                }

                case CallConnectionState.Close:
                {
                    OnConnectionClosed(true);
                    CloseVideoCall();
                    HideReconnectingMessage();
                    break;
                }
            }
        }

        /// <summary>
        /// The dialog shows one localized OK label with an empty second label, and passes
        /// CloseVideoCall as its callback.
        /// </summary>
        void FailureDialog()
        {
            _logger.LogTrace("Show Failed to Reconnect alert");
            _videoCallAdapter.ShowDialogBox(
                _videoCallAdapter.GetLocalizedString(LocalizationKey.RemoteFitting_ReconnectFailed_NoInternet_Title),
                _videoCallAdapter.GetLocalizedString(LocalizationKey.RemoteFitting_ReconnectFailed_NoInternet_Message),
                _videoCallAdapter.GetLocalizedString(LocalizationKey.Ok),
                string.Empty,
                CloseVideoCall);
        }

        /// <summary>
        /// Marshals to the UI thread, so it can be called from event handlers whatever thread
        /// raised them. HideReconnectingMessage also calls it.
        /// </summary>
        void SetLayoutVisibilityWhenConnecting()
        {
            _logger.LogTrace("Show BleConnection/Battery status if PairingType is TelecareBle");
            RunOnUiThread(() =>
            {
                _topLayout.Visibility = ViewStates.Visible;
            });
        }

        /// <summary>
        /// The fitting layout is touched only outside the demo app, since it is null otherwise.
        /// </summary>
        void SetLayoutVisibilityWhenClosing()
        {
            _logger.LogTrace("Hide BleConnection/Battery status if PairingType is TelecareBle");
            RunOnUiThread(() =>
            {
                _topLayout.Visibility = ViewStates.Invisible;
                if (!Startup.DemoApp)
                {
                    _fittingLayout.Visibility = ViewStates.Invisible;
                }
            });
        }

        /// <summary>
        /// Notifies the remote-fitting component, optionally closes the dialog and leaves the call.
        /// If fitting ran during a closed-state launch, it then shows the completion alert, whose
        /// callback closes the screen.
        /// </summary>
        void OnConnectionClosed(bool closeDialog)
        {
            _videoRemoteFittingComponent.RemoteFittingEnded();

            if (closeDialog)
            {
                _videoCallAdapter.CloseDialogBox();
            }

            _videoCallStrategy.LeaveCall();

            if (IsNetworkProgrammingPerformedInAndroidLiteStart()) 
            {
                ShowRemoteFittingCompletedAlert();
            }
        }

        void OnLeaveMeeting(object sender,
            EventArgs e)
        {
            _logger.LogTrace("End call by pressing hang up button");
            EndCall();
        }

        /// <summary>
        /// _isAudioMuted holds the state before this tap. Starting from false, the first tap shows
        /// mic_off, tracks false and then sets true. The second tap shows mic_on, tracks true and
        /// sets false.
        /// </summary>
        void OnToggleMic(object sender,
            EventArgs e)
        {
            _videoCallStrategy.ToggleAudioMute();

            if (_isAudioMuted)
            {
                ShowMicrophoneAsActivated();
            }
            else
            {
                ShowMicrophoneAsDeactivated();
            }

            _videoCallDataTrackingService.TrackAudioState(_isAudioMuted);

            _isAudioMuted = !_isAudioMuted;
        }

        /// <summary>
        /// Follows the same pattern as the microphone toggle, using the video icons and video
        /// tracking.
        /// </summary>
        void OnToggleVideo(object sender,
            EventArgs e)
        {
            _videoCallStrategy.ToggleVideoMute();

            if (_isVideoMuted)
            {
                ShowVideoAsActivated();
            }
            else
            {
                ShowVideoAsDeactivated();
            }

            _videoCallDataTrackingService.TrackVideoState(_isVideoMuted);

            _isVideoMuted = !_isVideoMuted;
        }

        private void ShowRemoteFittingCompletedAlert()
        {
            string title = _videoCallAdapter.GetLocalizedString(LocalizationKey.RemoteFitting_Complete_Popup_Title);
            string message = _videoCallAdapter.GetLocalizedString(LocalizationKey.RemoteFitting_Complete_Popup_Message);
            string okButtonText = _videoCallAdapter.GetLocalizedString(LocalizationKey.Ok);

            _videoCallAdapter.ShowDialogBox(title, message, okButtonText, string.Empty, CloseVideoCall);
        }

        /// <summary>
        /// Reached from EndCall, the Close state and dialog callbacks. FinishAndRemoveTask finishes
        /// the activity and removes its task from the recent-apps list.
        /// </summary>
        void CloseVideoCall()
        {
            IsOpen = false;
            if (StartedFromClosedState)
            {
                _logger.LogTrace("Android - StopHearingSystemInitialization start");
                _hearingSystemInitializationStarted = false;
                _hearingSystemInitializationHelper.StopHearingSystemInitialization();
                _logger.LogTrace("Android - StopHearingSystemInitialization end");
            }
            FinishAndRemoveTask();
        }
        /// <summary>
        /// Showing the banner records that fitting ran, hides the leave button and shows the
        /// fitting layout. Hiding it restores both views but keeps the recorded flag.
        /// </summary>
        void OnFittingBannerVisibilityChanged(object sender, bool makeVisible)
        {
            RunOnUiThread(() =>
            {
                if (makeVisible)
                {
                    _isNetworkProgramPerformed = true;
                    _leaveButton.Visibility = ViewStates.Gone;
                    _fittingLayout.Visibility = ViewStates.Visible;
                    return;
                }

                _leaveButton.Visibility = ViewStates.Visible;
                _fittingLayout.Visibility = ViewStates.Invisible;
            });
        }

        #endregion

        #region Event Registration

        /// <summary>
        /// Mirrored by UnRegisterCallActions in OnDestroy, which detaches the same four handlers.
        /// </summary>
        void RegisterCallActions()
        {
            _leaveButton.Click += OnLeaveMeeting;
            _toggleMicButton.Click += OnToggleMic;
            _toggleCameraButton.Click += OnToggleVideo;
            _internetConnectivityWatchdog.InternetConnectivityChanged += ShowReconnectMessage;
        }

        /// <summary>
        /// The connection counts as lost if the event reports Disconnected. Otherwise the watchdog
        /// is asked again, and a false result also counts as lost. The query runs only when the
        /// event is not Disconnected.
        /// </summary>
        async void ShowReconnectMessage(object sender, InternetConnectivityState internetConnectivityState)
        {
            bool isConnectionLost = internetConnectivityState == InternetConnectivityState.Disconnected
                || !await _internetConnectivityWatchdog.IsInternetConnected();

            if (isConnectionLost)
            {
                ShowReconnectingMessage();
            }
            else
            {
                HideReconnectingMessage();
            }
        }

        void UnRegisterCallActions()
        {
            _leaveButton.Click -= OnLeaveMeeting;
            _toggleMicButton.Click -= OnToggleMic;
            _toggleCameraButton.Click -= OnToggleVideo;
            _internetConnectivityWatchdog.InternetConnectivityChanged -= ShowReconnectMessage;
        }

        void RegisterRemoteFittingActions()
        {
            _videoRemoteFittingComponent.OnCxxConfirmationRequest += OnFittingBannerVisibilityChanged;
        }

        void UnRegisterRemoteFittingActions()
        {
            _videoRemoteFittingComponent.OnCxxConfirmationRequest -= OnFittingBannerVisibilityChanged;
        }

        void RegisterVideoCallConnectionStateChange()
        {
            _videoCallStrategy.ConnectionStateChanged += OnConnectionStateChanged;
        }

        void RegisterVideoCallBleStateChanges()
        {
            _videoCallBleService.BleConnectionStateChanged += OnBleConnectionStateChanged;
            _videoCallBleService.HiBatteryLevelChanged += OnHiBatteryLevelChanged;
        }

        void UnRegisterVideoCallConnectionStateChange()
        {
            _videoCallStrategy.ConnectionStateChanged -= OnConnectionStateChanged;
        }

        void UnRegisterVideoCallBleStateChanges()
        {
            _videoCallBleService.BleConnectionStateChanged -= OnBleConnectionStateChanged;
            _videoCallBleService.HiBatteryLevelChanged -= OnHiBatteryLevelChanged;
        }

        /// <summary>
        /// Registered in OnStart and unregistered in OnStop, so battery-low alerts appear only
        /// while the screen is visible.
        /// </summary>
        void RegisterBatteryLevelChange()
        {
            _batteryStatusService.RegisterForLevelChange(ShowBatteryLowAlert);
        }

        void UnRegisterBatteryLevelChange()
        {
            _batteryStatusService.UnregisterFromLevelChange(ShowBatteryLowAlert);
        }

        #endregion

        #region Call Timer

        /// <summary>
        /// A 1000 ms interval updates the displayed time once per second from the captured start.
        /// </summary>
        void InitCallTimer()
        {
            // Initializes the timer
            _callTimer = new Timer();
            _callTimer.Elapsed += CallTimerElapsed;
            _callTimer.Interval = 1000;
            _callStartTime = DateTime.Now;

            // Enables the timer
            _callTimer.Enabled = true;
        }

        /// <summary>
        /// Detaches the handler before disabling and disposing the timer. The field keeps its
        /// reference.
        /// </summary>
        void StopCallTimer()
        {
            if (_callTimer != null)
            {
                _callTimer.Elapsed -= CallTimerElapsed;
                _callTimer.Enabled = false;
                _callTimer.Dispose();
            }
        }

        /// <summary>
        /// Elapsed time under an hour shows as minutes:seconds, so 125 s gives "02:05". From one
        /// hour on, hours are added, so 3725 s gives "01:02:05". The text is written only outside
        /// the demo app, where _txtTime exists.
        /// </summary>
        void CallTimerElapsed(object sender,
            System.Timers.ElapsedEventArgs e)
        {
            TimeSpan elapsedTime = DateTime.Now.Subtract(_callStartTime);
            RunOnUiThread(() =>
            {
                string text;
                if (elapsedTime.Hours == 0)
                {
                    text = $"{elapsedTime.Minutes:00}:{elapsedTime.Seconds:00}";
                }
                else
                {
                    text = $"{elapsedTime.Hours:00}:{elapsedTime.Minutes:00}:{elapsedTime.Seconds:00}";
                }
                if (!Startup.DemoApp)
                {
                    _txtTime.Text = $"{text}";
                }
            });
        }
        #endregion

        #region Button Colour Handlers

        /// <summary>
        /// The null-conditional skips the update if the button has not been found.
        /// </summary>
        void ShowMicrophoneAsDeactivated()
        {
            _toggleMicButton?.SetBackgroundResource(Resource.Drawable.mic_off);
        }

        void ShowMicrophoneAsActivated()
        {
            _toggleMicButton?.SetBackgroundResource(Resource.Drawable.mic_on);
        }

        void ShowVideoAsDeactivated()
        {
            _toggleCameraButton?.SetBackgroundResource(Resource.Drawable.video_off);
        }

        void ShowVideoAsActivated()
        {
            _toggleCameraButton?.SetBackgroundResource(Resource.Drawable.video_on);
        }

        bool ShouldShowVideoMuteButton()
        {
            return _videoCallStrategy.CallType == CallType.Video;
        }

        void ShowVideoMuteButton()
        {
            _toggleCameraButton.Visibility = ViewStates.Visible;
        }

        void HideVideoMuteButton()
        {
            _toggleCameraButton.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Marshals to the UI thread because it is called from connectivity and connection-state
        /// handlers.
        /// </summary>
        void ShowReconnectingMessage()
        {
            RunOnUiThread(() =>
            {
                _txtReconnecting.Visibility = ViewStates.Visible;
            });
        }

        /// <summary>
        /// Also makes the top layout visible again before hiding the reconnecting text.
        /// </summary>
        void HideReconnectingMessage()
        {
            SetLayoutVisibilityWhenConnecting();

            RunOnUiThread(() =>
            {
                _txtReconnecting.Visibility = ViewStates.Invisible;
            });
        }

        /// <summary>
        /// Shows the localized low-battery dialog with no callback, so dismissing it leaves the
        /// call running.
        /// </summary>
        void ShowBatteryLowAlert(int batteryLevel)
        {
            _logger.LogTrace("Show battery low alert");
            _videoCallAdapter.ShowDialogBox(
                _videoCallAdapter.GetLocalizedString(LocalizationKey.RemoteFitting_BatteryLow_Title),
                _videoCallAdapter.GetLocalizedString(LocalizationKey.RemoteFitting_BatteryLow_Message),
                _videoCallAdapter.GetLocalizedString(LocalizationKey.Ok),
                string.Empty,
                null);
        }

        /// <summary>
        /// Blocks until the watchdog's check completes. Returns true only when a dialog is showing
        /// and the internet is reported as disconnected.
        /// </summary>
        bool IsInternetConnectionAlertShown()
        {
            bool isInternetConnectionAlertShown = _videoCallAdapter.IsDialogBoxShown();
            bool isInternetConnected = _internetConnectivityWatchdog.IsInternetConnected().GetAwaiter().GetResult();
            return isInternetConnectionAlertShown && !isInternetConnected;
        }

        /// <summary>
        /// Updates the icon for the side that changed, without awaiting the battery read.
        /// </summary>
        void OnBleConnectionStateChanged(BleConnectionState bleConnectionState, Side side)
        {
            SetBleStatusIcon(bleConnectionState, side).AsFireAndForget();
        }

        /// <summary>
        /// Applies the same percentage-to-icon mapping as the initial status.
        /// </summary>
        void OnHiBatteryLevelChanged(int hiBatteryLevel, Side side)
        {
            SetBatteryStatusIcons(hiBatteryLevel, side);
        }

    #endregion
    }
}
