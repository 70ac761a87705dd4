/*
 * Startup application object for the MAUI app. The constructor registers the app's resource
 * dictionary and components in the static container, applies branding, resolves the services it
 * keeps in fields, sets localization, starts the launch flow, and subscribes to digital assistant
 * notification messages and configuration changes. Container must be assigned before the
 * constructor runs, because the constructor calls it directly. The start, sleep and resume
 * callbacks all forward to the resolved ApplicationLifecycle.
 */
using DryIoc;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Newtonsoft.Json;
using DRALADEX.Core;
using DRALADEX.Core.Components.Contracts.Services;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.FitPacketTracking;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.RemoteFitting;
using DRALADEX.Core.Services.SendLogs;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Maui.Components;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Component.Benchmark;
using Component.Contracts;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using Component.Branding.Abstractions.Models;
using Component.Branding.Abstractions.Constants;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.Contracts.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Locator.Basic;

namespace DRALADEX.Maui
{
    public partial class App : Application, ICurrentPageProvider
    {
        private IAppLaunchManager _appLaunchManager;
        private ApplicationLifecycle _applicationLifecycle;
        private IAppCenterTracker _appCenterTracker;
        private IDeviceInfo _deviceInfo;
        private IInitializationHelper _initializationHelper;
        private IUiThreadService _uiThreadService;
        private IDigitalAssistantNavigator _digitalAssistantNavigator;
        private IConfigurationService _configurationService;

        /// <summary>
        /// Brand display name that triggers the notification permission request on Android, even
        /// when Telecare is not enabled.
        /// </summary>
        private const string defaultPrivateLabelBrand = "DefaultPrivateLabel";
        /// <summary>
        /// Last sub-brand key seen from configuration changes. It is static and starts null, so the
        /// first non-null key received always counts as a change.
        /// </summary>
        private static string SubBrandKey;

        public static bool IsTaskRemovedFromForgroundService;

        public static App Instance { get; private set; }

        public static object UiParent { get; set; }

        /// <summary>
        /// Satisfies ICurrentPageProvider. The page is set from outside this class.
        /// </summary>
        public ContentPage CurrentPage { get; set; }

        public static IContainer Container { get; set; }

        public static IServiceProvider ServicesProvider { get; set; }

        public App()
        {
            InitializeComponent();
            Instance = this;
            InitializeSendLogFeature();
            Container.IsRegistered<ResourceDictionary>();
            // Registers this app's Resources instance so components resolving a ResourceDictionary
            // receive the same dictionary that branding and RegisterResourceDictionary work on.
            Container.RegisterInstance(Resources);
            ComponentsStartup.Configure(Container);
            Component.Branding.Maui.Startup.Apply();
            ComponentsStartup.RegisterResourceDictionary(Container, Resources);
            // Fills the service fields. It must run before SetLocalization, ShowLaunchPage and the
            // ConfigurationChanged subscription, which all read those fields and would throw
            // NullReferenceException if they were still null.
            ResolveContainerObjects();
            _initializationHelper.SetLocalization();
            ShowLaunchPage();
            RegisterForDALocalNotification();
            _configurationService.ConfigurationChanged += OnConfigurationChanged;
        }

        private void OnConfigurationChanged(object sender, ConfigurationChangedEventArgs e)
        {
            // Re-registers the telecare resources only when the key actually changes. For example,
            // "A" then "A" again triggers one registration, and "A" then "B" triggers two.
            if (e.TryGetValue<string>(Component.Branding.ConfigurationKeys.SubBrandKey, out var subBrandKey) && SubBrandKey != subBrandKey)
            {
                SubBrandKey = subBrandKey;
                ComponentsStartup.RegisterTelecareResourceDictionary(Container);
            }
        }

        private void RegisterForDALocalNotification()
        {
            MessagingCenter.Subscribe<MainActivity, string>(this, "DA_Local_Notification", HandleLocalDaNotifications);
        }

        private void HandleLocalDaNotifications(object sender, string request)
        {
            // The message payload is JSON. If it deserializes to null or has empty ReturningData,
            // the notification is ignored.
            var localNotificationRequest = JsonConvert.DeserializeObject<LocalNotificationRequest>(request);
            if (!string.IsNullOrEmpty(localNotificationRequest?.ReturningData))
            {
                // Navigation is marshalled onto the UI thread because the message may arrive from
                // another thread.
                _uiThreadService.ExecuteOnUiThread(async () =>
                {
                    await _digitalAssistantNavigator.NavigateToDigitalAssistantFromNotification(localNotificationRequest?.ReturningData);
                });
            }
        }

        private void UpdateStatusbarColor(IContainer container)
        {
            container.GetService<IStatusBarColorManager>().UpdateStatusBarColor();
        }

        private static void InitializeSendLogFeature()
        {
            // Activated first in the constructor, before any container setup, using the basic
            // locator rather than Container.
            BasicLocator.CurrentBasic.Resolve<ISendLogFeature>().Activate();
        }

        public void ShowLaunchPage()
        {
            // The launch sequence runs only inside the callback passed to RequestFittingCountry,
            // so it starts after the fitting country request completes.
            Component.Consent.Maui.Startup.RequestFittingCountry(async () =>
            {
                await _appLaunchManager.InitiateLaunchSequence();
            });
            // Not awaited, so the constructor returns while the alpha warning and permission
            // request are still pending.
            DisplayNotifications().FireAndForgetSafeAsync();
        }

        private async Task DisplayNotifications()
        {
            // The alpha warning is awaited before the permission request, so the two prompts
            // appear in sequence.
            await _appLaunchManager.ShowAlphaWarning();
            await RequestNotificationPermission();
        }

        private async Task RequestNotificationPermission()
        {
            var brandingService = BasicLocator.CurrentBasic.Resolve<IBrandingService>();
            FeatureStatus telecareStatus = await brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.Telecare);
            // Any status other than Enabled counts as disabled.
            bool isTelecareEnabled = telecareStatus == FeatureStatus.Enabled;
            if (RTAppData.ApplicationPlatform == MobilePlatform.Android)
            {
                BrandInfo brandInfo = await brandingService.GetBrandInfo();
                // On Android, permission is requested when Telecare is enabled or the brand is the
                // default private label. For example, Telecare disabled with brand
                // "DefaultPrivateLabel" still requests it. Other platforms never request it here.
                if (isTelecareEnabled || brandInfo.BrandDisplayName == defaultPrivateLabelBrand)
                {
                    BasicLocator.CurrentBasic.Resolve<DRALADEX.Core.Services.Permission.INotificationPermissionService>().RequestNotificationPermission();
                }
            }
        }

        private void ResolveContainerObjects()
        {
            _initializationHelper = BasicLocator.CurrentBasic.CreateInstance<IInitializationHelper>();
            _appLaunchManager = BasicLocator.CurrentBasic.CreateInstance<IAppLaunchManager>();
            _appCenterTracker = BasicLocator.CurrentBasic.Resolve<IAppCenterTracker>();
            _deviceInfo = BasicLocator.CurrentBasic.Resolve<IDeviceInfo>();
            // The as cast leaves the field null if the registered IApplicationLifecycle is not an
            // ApplicationLifecycle, and OnStart, OnSleep and OnResume would then throw.
            _applicationLifecycle = BasicLocator.CurrentBasic.Resolve<IApplicationLifecycle>() as ApplicationLifecycle;
            // These three results are not stored; the calls only make the locator produce the
            // instances.
            BasicLocator.CurrentBasic.Resolve<IAppRatingService>();
            BasicLocator.CurrentBasic.Resolve<FitPacketTrackingService>();
            BasicLocator.CurrentBasic.Resolve<DirectRemoteFittingService>();
            _uiThreadService = BasicLocator.CurrentBasic.Resolve<IUiThreadService>();
            _digitalAssistantNavigator = BasicLocator.CurrentBasic.Resolve<IDigitalAssistantNavigator>();
            _configurationService = BasicLocator.CurrentBasic.Resolve<IConfigurationService>();
        }

        protected override void OnStart()
        {
            _applicationLifecycle.OnStart();
        }

        private void TrackAppStartData()
        {
            // Resolves the language code at call time, so the tracked value reflects the current
            // localization.
            string languageCode = BasicLocator.CurrentBasic.Resolve<ILocalizationManager>().GetCurrentLanguageCode();
            // Sends one AppStart event carrying the language code and the device OS version
            // string.
            _appCenterTracker.TrackEvents(DataTrackingEventType.AppStart, new Dictionary<string, string>
            {
                [DataTrackingName.AppLanguage] = languageCode,
                [DataTrackingName.OsVersion] = _deviceInfo.VersionString
            });
        }

        protected override void OnSleep()
        {
            _applicationLifecycle.OnSleep();
        }

        protected override void OnResume()
        {
            _applicationLifecycle.OnResume();
        }
    }
}
