/*
 * Runs as the single-task launcher activity that wires app start, incoming intents, activity
 * results, permissions and the foreground service together. OnCreate closes itself at once while a
 * video call activity runs; otherwise it registers itself as the foreground service agent,
 * resolves its services in Initialize, marks the app as started and starts Firebase registration
 * on a background task. Intents are routed through HandleIntent from three places: OnCreate on a
 * thread-pool thread, OnStart for push notifications, and OnNewIntent for later launches. OnStart
 * binds to the foreground service each time. Static flags and RTApplication's static fields carry
 * shared state to other code.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Component.AudioVideoCall.Droid.Views;
using Component.AudioVideoCall.Services.ApplicationContext;
using Component.Benchmark;
using Component.CloudProMobile.CloudProgrammer.Contracts;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.MAUI.Views.VideoPage;
using DryIoc;
using Firebase;
using Microsoft.Identity.Client;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Platform;
using DRALADEX.Core.Components.Contracts.Services;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.ApplicationContext;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.RemoteFitting;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.DirectRemoteFitting;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Maui.ApplicationLayer.MigrationEventArgs;
using DRALADEX.Maui.ForegroundService;
using DRALADEX.Maui.Platform.Android.ApplicationLayer.Bluetooth;
using DRALADEX.Maui.Services;
using DRALADEX.Maui.Services.PushNotification;
using DRALADEX.Maui.Services.Utilities;
using DRALADEX.Navigation.Contracts;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.TaskExtension;
using Dialog = DRALADEX.Core.Services.Notifications.Dialog;

namespace DRALADEX.Maui
{
    /// <summary>
    /// DRALADEX MainActivity.
    /// </summary>
    [Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask)]
    [IntentFilter(new[] { "android.intent.action.VIEW" }, Categories = new[] { "android.intent.category.DEFAULT", "android.intent.category.BROWSABLE" }, DataScheme = "belroto")]
    public class MainActivity : MauiAppCompatActivity, IForegroundServiceAgent
    {
        // ResolveContainerObjects sets these fields, and only when Initialize runs, so an instance
        // closed early in OnCreate never sets them. _navigationService and _featureTrackingService
        // are also resolved lazily where they are first needed.
        private DraladexDroidUtility _draladexDroidUtility;
        private INotificationRegistrationService _notificationRegistrationService;
        private IUiThreadService _uiThreadService;
        private IPlatformUtility _platformUtility;
        private ApplicationStartupConditionProvider _applicationStartupConditionProvider;
        private IFeatureTrackingService _featureTrackingService;
        private INavigationService _navigationService;
        private PushNotificationHandler _pushNotificationHandler;

        // Initialize sets this flag to true and OnDestroy clears it, together with the startup
        // condition provider's own flag.
        public static bool IsAppStarted { get; set; }

        // Set only by the start and stop methods at the end of the class. It records that a start
        // request went out without an exception, and StopForegroundService reads it to skip a stop
        // when no start was sent.
        public static bool IsForegroundServiceRunning { get; private set; }

        /// <summary>
        /// Gets or sets the foreground service connection.
        /// </summary>
        public DraladexForegroundServiceConnection ForegroundServiceConnection { get; set; }

        /// <summary>
        /// Called when the activity is created.
        /// </summary>
        /// <param name="savedInstanceState">The saved instance state.</param>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            Log.Message($"MainActivity - OnCreate Called.");
            // The font scale is pinned before base.OnCreate builds any view, so the first layout
            // already uses the fixed scale.
            InitFontScale();

            // base.OnCreate is still called before Finish because Android requires the superclass
            // OnCreate in every activity. Nothing below runs, so this instance resolves no
            // services and never touches the app-started flags.
            if (VideoCallActivity.IsRunning)
            {
                Log.Message("MainActivity : OnCreate : VideoCallActivity is running. Finishing MainActivity...");
                base.OnCreate(savedInstanceState);
                this.Finish();

                return;
            }

            // Registered before base.OnCreate shows the app's window: the page in front (the home
            // page at a start with the aids paired) starts the foreground service as it appears.
            RegisterComponentNativeServices(App.Container);
            base.OnCreate(savedInstanceState);
            // Initialize must follow base.OnCreate and precede the rest, because it fills the
            // fields that HandleDirectRemoteFitting and HandleIntent use.
            this.Initialize();

            App.UiParent = this;
            EnableWebViewDebugging();

            // The DirectRemoteFitting action navigates to its page right away; the same intent
            // still reaches HandleIntent below.
            if ("DirectRemoteFitting" == Intent?.Action)
            {
                HandleDirectRemoteFitting();
            }

            // Push notification intents are left to OnStart, which runs after OnCreate and clears
            // the action once it has handled one. Every other intent is handled on a thread-pool
            // thread, so OnCreate does not wait for it.
            if (Intent?.Action != "PushNotification")
            {
                System.Threading.Tasks.Task.Run(() => HandleIntent(this.Intent));
            }

            // After the task was removed while the foreground service ran, a new OnCreate restarts
            // the lifecycle and sets the page titled by ControlPageTitle as the detail page. The
            // flag is then cleared so later creations skip this. The check also requires the
            // current MAUI application to be App.
            if (App.IsTaskRemovedFromForgroundService && Microsoft.Maui.Controls.Application.Current is App)
            {
                (RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<IApplicationLifecycle>() as ApplicationLifecycle).OnStart();

                var homeNavigationService = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<IAppLaunchManager>();
                var localizationService = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<ILocalizationService>();

                homeNavigationService.SetCurrentDetailPage(localizationService.GetLocalizedString(LocalizationKeys.ControlPageTitle), true);

                App.IsTaskRemovedFromForgroundService = false;
            }

            InitializeDigitalAssistantMessaging();
            InitializeNativeFontMessaging();
            SetStatusBarColor();

            // Workaround for SetStatusBarStyle because property is setting only dark or light status bar style.
            if (Microsoft.Maui.Controls.Application.Current.UserAppTheme != AppTheme.Light)
            {
                Microsoft.Maui.Controls.Application.Current.UserAppTheme = AppTheme.Light;
            }
        }

        // Colors the status bar from the NavigationBarColor resource and asks for dark status-bar
        // icons: through the insets controller on API 30 and up, through the LightStatusBar flag
        // on API 23 to 29, and not at all below API 23.
        private void SetStatusBarColor()
        {
            Window.SetStatusBarColor((Microsoft.Maui.Controls.Application.Current.Resources["NavigationBarColor"] as Microsoft.Maui.Graphics.Color).ToPlatform());
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.R)
            {
                // Granular control for Android 11+ Light Status Bar Icons
                Window?.InsetsController?.SetSystemBarsAppearance((int)WindowInsetsControllerAppearance.LightStatusBars, (int)WindowInsetsControllerAppearance.LightStatusBars);
            }
            else if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.M)
            {
                // Full control for older Android versions
                Window.DecorView.SystemUiVisibility = (StatusBarVisibility)SystemUiFlags.LightStatusBar;
            }
        }

        private void HandleDirectRemoteFitting()
        {
            Log.Message($"Current Intent Action is : {Intent?.Action}");
            Log.Message($"MainActivity - Navigating to DirectRemoteFittingViewModel");
            // The result is discarded; this call only makes the locator build or fetch the service
            // before the view model is created.
            RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<IRemoteFittingService>();
            var vm = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<DirectRemoteFittingViewModel>();

            // OnCreate handles this intent before OnStart has resolved the navigation service.
            _navigationService ??= RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<INavigationService>();

            // The navigation task returned inside the lambda is not awaited here.
            _uiThreadService.ExecuteOnUiThread(() => _navigationService.NavigateAsync(DraladexViewPaths.DirectRemoteFittingPage, null));
            Log.Message($"MainActivity - Navigated to DirectRemoteFittingViewModel");
        }

        private void EnableWebViewDebugging()
        {
            // WebView contents can be inspected remotely only in alpha builds; in other builds the
            // setting is left unchanged.
            if (RTAppData.IsAlphaBuild)
            {
                global::Android.Webkit.WebView.SetWebContentsDebuggingEnabled(true);
            }
        }

        /// <summary>
        /// Registers the native services of the components.
        /// </summary>
        /// <param name="container">The container.</param>
        private void RegisterComponentNativeServices(DryIoc.IContainer container)
        {
            // Code that resolves IForegroundServiceAgent then calls the start and stop methods on
            // this activity. The registration is repeated on each OnCreate that passes the
            // video-call check.
            container.RegisterInstance<IForegroundServiceAgent>(this);
        }

        // Raised from OnActivityResult for request code 1 and carries the raw result code.
        public event EventHandler<global::Android.App.Result> OnLocationStatusResultChange;

        /// <summary>
        /// Occurs when user responded to bluetooth request.
        /// </summary>
        public event EventHandler<BluetoothAdapterState> UserRespondedToBluetoothRequest;

        /// <summary>
        /// Occurs when user responded in the file explorer.
        /// </summary>
        public event EventHandler<MigrationActivityResultEventArgs> UserRespondedInFileExplorer;

        /// <summary>
        /// Handles the results of the activities started for a result.
        /// </summary>
        protected override void OnActivityResult(int requestCode, global::Android.App.Result resultCode, Intent data)
        {
            // Request code 100 maps the result to a Bluetooth state: Ok becomes On, and any other
            // result, including Canceled, becomes Off.
            if (100 == requestCode)
            {
                UserRespondedToBluetoothRequest?.Invoke(this, resultCode == global::Android.App.Result.Ok ? BluetoothAdapterState.On : BluetoothAdapterState.Off);
            }
            else if (_platformUtility.GoToSettingsIntentRequestCode == requestCode)
            {
                // On return from the settings screen, the current callback handler, if there is
                // one, gets PermissionCallback. The discovery service is only created here and its
                // instance is not kept.
                var permissionIntentViewModelHolder = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<IPermissionIntentViewModelHolder>();
                RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.CreateInstance<IBluetoothDiscoveryService>();
                permissionIntentViewModelHolder.CurrentCallbackHandler?.PermissionCallback();
            }
            else if (1 == requestCode)
            {
                OnLocationStatusResultChange?.Invoke(this, resultCode);
            }
            else
            {
                // Any other request code goes to MSAL, so an interactive sign-in started from this
                // activity can complete.
                AuthenticationContinuationHelper.SetAuthenticationContinuationEventArgs(requestCode, resultCode, data);
            }
        }

        protected override void OnStart()
        {
            // Runs on every start. Bind.AutoCreate creates the service if needed, and one
            // connection object is reused for the life of this activity.
            base.OnStart();

            Log.Message($"MainActivity : OnStart : Intent : {Intent?.ToString()}");

            if (ForegroundServiceConnection == null)
            {
                ForegroundServiceConnection = new DraladexForegroundServiceConnection();
            }

            // HandleDirectRemoteFitting may have resolved this already during OnCreate.
            if (_navigationService == null)
            {
                _navigationService = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<INavigationService>();
            }

            Intent foregroundServiceIntent = new Intent(this, typeof(DraladexForegroundService));

            this.BindService(foregroundServiceIntent, ForegroundServiceConnection, Bind.AutoCreate);

            // Clearing the action after handling stops a later OnStart on the same intent object
            // from handling the push notification again.
            if (Intent?.Action == "PushNotification")
            {
                HandleIntent(this.Intent);
                Intent.SetAction(null);
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Log.Message($"MainActivity : OnDestroy : Intent : {Intent?.ToString()}");

            // The flags are cleared only when Initialize resolved the provider, so an instance
            // closed early in OnCreate leaves them as the live instance set them.
            if (_applicationStartupConditionProvider != null)
            {
                IsAppStarted = false;
                _applicationStartupConditionProvider.IsAppStarted = false;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            Log.Message($"MainActivity : OnResume : Intent : {Intent?.ToString()}");
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] global::Android.Content.PM.Permission[] grantResults)
        {
            // Forwards the result to MAUI Essentials first, then to the component permission
            // manager, then to the base handler.
            Microsoft.Maui.ApplicationModel.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            global::Component.Permission.Maui.Android.PermissionManager.OnRequestPermissionsResult(requestCode);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        // With LaunchMode SingleTask, a later launch reaches the existing activity here instead of
        // creating a new one. The intent is handled on the calling thread, and this.Intent keeps
        // the original intent because SetIntent is not called.
        protected override void OnNewIntent(Intent intent)
        {
            Log.Message($"MainActivity : OnNewIntent : Intent : {intent?.ToString()}");
            HandleIntent(intent);
        }

        // The container objects must be resolved first, because the started flag is written to the
        // provider obtained there. Firebase registration runs on a thread-pool task, so OnCreate
        // waits neither for the Play Services check nor for token generation.
        private void Initialize()
        {
            ResolveContainerObjects();
            IsAppStarted = true;
            _applicationStartupConditionProvider.IsAppStarted = true;

            RTApplication.AppContext = this;
            RTApplication._currentActivity = this;

            System.Threading.Tasks.Task.Run(TryRegisterForFireBase);
        }

        // Exceptions raised directly in this method are logged and not rethrown. Work queued
        // through RunOnUiThread or fire-and-forget calls runs outside this try block.
        private void HandleIntent(Intent intent)
        {
            try
            {
                if (intent is null)
                {
                    return;
                }

                // A tap on the foreground service notification is recognized by its identifier
                // extra. It shows the one-time pop-up and tracks the tap, and then handling
                // continues below with the same intent.
                if (DraladexForegroundService.IntentIdentifier.Equals(intent.GetStringExtra(DraladexForegroundService.IntentIdentifierKey)))
                {
                    ShowOneTimeForegroundServicePopUp().FireAndForgetSafeAsync();

                    DataTrackingEvent fgsNotificationClickEvent = new DataTrackingEvent(DataTrackingEventType.FgsNotification)
                                                        .Add(DataTrackingName.FgsNotificationClicked, true);

                    _featureTrackingService ??= RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<IFeatureTrackingService>();
                    _featureTrackingService.TrackEvent(DataTrackingContext.Application, fgsNotificationClickEvent).AsFireAndForget();
                }

                // This check comes after the notification check, so a notification tap without an
                // action is still tracked.
                if (string.IsNullOrEmpty(intent.Action))
                {
                    //Quick fix for PendingIntent(BLuetooth Noticiation) Issue
                    return;
                }

                // Matching uses ToLower and Contains, so any casing matches and the text may be
                // followed by a path or query. The navigation is posted to the UI thread because
                // this method may run on a thread-pool thread.
                if (intent.DataString != null && (intent.DataString.ToLower().Contains("fenrorenremote://wearingtime")))
                {
                    RunOnUiThread(() =>
                    {
                        RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<DRALADEX.Core.Services.Managers.IWearingTimeManager>().NavigateToWearingTimeConsentPage().FireAndForgetSafeAsync();
                    });
                }

                // Both handlers run for every intent that has an action; the local notification
                // handler ignores intents without its extra.
                HandleDALocalNotification(intent);
                _pushNotificationHandler.HandleRemotePushResponse(intent);
            }
            catch (System.Exception ex)
            {
                Log.Message($"MainActivity : HandleIntent : entered exception");
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Handles the DA local notification.
        /// </summary>
        /// <param name="intent">The intent.</param>
        private void HandleDALocalNotification(Intent intent)
        {
            // The request string that the local notification plugin stored in the intent is
            // forwarded unchanged to DA_Local_Notification subscribers.
            string notificationRequestString = intent.GetStringExtra("Plugin.LocalNotification.RETURN_REQUEST");

            if (string.IsNullOrEmpty(notificationRequestString))
            {
                return;
            }

            MessagingCenter.Send<MainActivity, string>(this, "DA_Local_Notification", notificationRequestString);
        }

        // Shows the pop-up at most once for the stored configuration. The flag is written before
        // the dialog is awaited, so a pop-up that is interrupted before the user confirms is not
        // offered again.
        private async System.Threading.Tasks.Task ShowOneTimeForegroundServicePopUp()
        {
            var ConfigurationService = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<Component.Contracts.IConfigurationService>();

            if (await ConfigurationService.GetConfiguration<bool>(ConfigurationKeys.ForegroundServicePopUpShown))
            {
                return;
            }

            var localizationService = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<ILocalizationService>();
            string titleText = localizationService.GetLocalizedString(LocalizationKeys.FgsBluetoothNotificationPopUpText);
            string messageText = localizationService.GetLocalizedString(LocalizationKeys.FgsStatusBarIconNotificationPopUpText);

            var notificationHelper = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<INotificationHelper>();

            Dialog dialog = notificationHelper.CreateDialogBuilder().WithMessage(messageText)
                                              .WithTitle(titleText)
                                              .WithConfirmButtonText(localizationService.GetLocalizedString(LocalizationKeys.Ok))
                                              .WithIconName("ForegroundService")
                                              .WithInlineTitleIcon("Announcement")
                                              .WithInlineMessageIcon("fgs_popup_dialog")
                                              .WithConfirmAction(TrackDataCollectionForFgsIntroduction).Build();

            // Settings the configuration after updating the dialog popup in order to show the popup for the first time only.
            await ConfigurationService.SetConfiguration<bool>(ConfigurationKeys.ForegroundServicePopUpShown, true);
            await notificationHelper.ShowFgsConfirmDialogAndWait(dialog);
        }

        // Passed to the dialog as its confirm action. It resolves the tracking service lazily,
        // like HandleIntent does, and only logs a warning if resolution yields null.
        private void TrackDataCollectionForFgsIntroduction()
        {
            _featureTrackingService ??= RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<IFeatureTrackingService>();

            if (_featureTrackingService is null)
            {
                Log.Warning("_featureTrackingService is null");
                return;
            }

            DataTrackingEvent fgsIntroductionDataTrackingEvent = new DataTrackingEvent(DataTrackingEventType.FgsIntroduction)
                                                .Add(DataTrackingName.FgsIntroductionShown, LocalizationKeys.Yes);

            _featureTrackingService.TrackEvent(DataTrackingContext.Application, fgsIntroductionDataTrackingEvent).AsFireAndForget();
        }

        #region UIUpdates

        // Also registers the remote fitting configuration updater for configuration changes; this
        // happens again on every Initialize.
        private void ResolveContainerObjects()
        {
            var basicLocator = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic;
            _draladexDroidUtility = basicLocator.CreateInstance<DraladexDroidUtility>();
            _platformUtility = basicLocator.CreateInstance<IPlatformUtility>();
            _notificationRegistrationService = basicLocator.CreateInstance<INotificationRegistrationService>();
            _uiThreadService = basicLocator.CreateInstance<IUiThreadService>();
            _pushNotificationHandler = basicLocator.Resolve<PushNotificationHandler>();
            _applicationStartupConditionProvider = basicLocator.Resolve<IApplicationStartupConditionProvider>() as ApplicationStartupConditionProvider;
            basicLocator.Resolve<IRemoteFittingConfigurationUpdater>().RegisterForConfigurationChanges();
        }

        #endregion UIUpdates

        #region Firebase

        /// <summary>
        /// Tries the register for fire base.
        /// </summary>
        private void TryRegisterForFireBase()
        {
            try
            {
                if (_draladexDroidUtility.IsPlayServicesAvailable())
                {
                    RegisterForFireBase();
                }
                else
                {
                    Log.Message($"IsPlayServices is not Available");
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Registers for fire base services.
        /// </summary>
        private void RegisterForFireBase()
        {
            // A token is requested only when InitializeApp returns an app; it returns null when no
            // default Firebase options can be loaded from the app's resources.
            var app = FirebaseApp.InitializeApp(ApplicationContext);
            if (app != null)
            {
                _notificationRegistrationService.GenerateFirebaseRegistrationToken(false);
            }
            else
            {
                Log.Message($"Firebase InitializeApp is null");
            }
        }

        #endregion Firebase

        // Lets the digital assistant VideoPage rotate the screen and toggle full screen by
        // message. Each full-screen handler clears the opposite window flag, so the two flags are
        // never set together. forceLandscape requests ReverseLandscape.
        private void InitializeDigitalAssistantMessaging()
        {
            MessagingCenter.Subscribe<VideoPage>(this, "forceLandscape", (VideoPage sender) =>
            {
                RequestedOrientation = ScreenOrientation.ReverseLandscape;
            });
            MessagingCenter.Subscribe<VideoPage>(this, "forcePortrait", (VideoPage sender) =>
            {
                RequestedOrientation = ScreenOrientation.Portrait;
            });
            MessagingCenter.Subscribe<VideoPage>(this, "forceFullscreen", (VideoPage sender) =>
            {
                Window.AddFlags(WindowManagerFlags.Fullscreen);
                Window.ClearFlags(WindowManagerFlags.ForceNotFullscreen);
            });
            MessagingCenter.Subscribe<VideoPage>(this, "forceNotFullscreen", (VideoPage sender) =>
            {
                Window.AddFlags(WindowManagerFlags.ForceNotFullscreen);
                Window.ClearFlags(WindowManagerFlags.Fullscreen);
            });
        }

        /// <summary>
        /// Necessary part of MAUI is disabling and ignoring the FONT_SCALE value.
        /// </summary>
        private void InitFontScale()
        {
            global::Android.Content.Res.Configuration configuration = Resources.Configuration;
            configuration.FontScale = 1;
            var metrics = new global::Android.Util.DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(metrics);
            metrics.ScaledDensity = configuration.FontScale * metrics.Density;
            BaseContext.ApplicationContext.CreateConfigurationContext(configuration);
            BaseContext.Resources.DisplayMetrics.SetTo(metrics);
        }

        private void InitializeNativeFontMessaging()
        {
            // Any Page can send InitNativeFont to apply the fixed font scale again; the reset goes
            // through the UI thread service.
            MessagingCenter.Subscribe<Page>(this, MessageNameKeys.InitNativeFont, (Page sender) =>
            {
                _uiThreadService.ExecuteOnUiThread(InitFontScale);
            });
        }

        // When the start call throws, the method returns false and leaves
        // IsForegroundServiceRunning unchanged; the flag is set only after the call returns.
        public bool StartForegroundService()
        {
            try
            {
                Intent serviceIntent = new Intent(this, typeof(DraladexForegroundService));
                serviceIntent.SetAction("ACTION_START_SERVICE");
                this.StartForegroundService(serviceIntent);
                IsForegroundServiceRunning = true;
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return false;
            }
        }

        /// <summary>
        /// Terminates the foreground service.
        /// </summary>
        public bool StopForegroundService()
        {
            try
            {
                // The stop is delivered as another start request carrying ACTION_STOP_SERVICE.
                // Without an earlier successful start, nothing is sent and the method still
                // returns true.
                if (IsForegroundServiceRunning)
                {
                    Intent serviceIntent = new Intent(this, typeof(DraladexForegroundService));
                    serviceIntent.SetAction("ACTION_STOP_SERVICE");
                    this.StartForegroundService(serviceIntent);
                    IsForegroundServiceRunning = false;
                }
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return false;
            }
        }
    }
}
