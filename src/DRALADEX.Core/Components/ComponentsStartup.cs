using System;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Repositories;
using Component.Core.MAUI.Services;
using Component.Core.MAUI.Wrappers.SecureStorageWrapper;
using Component.Core.Services;
using DRALADEX.Core.Components.Contracts.Services;
using DRALADEX.Core.Services.Managers;
using Component.RemoteControl.Constants;
using Component.RemoteControl.Contracts;
using Component.Wellbeing.Abstractions.Interfaces;
using DRALADEX.Core.Components.RemoteControl;
using DRALADEX.Core.Components.Wellbeing;
using DRALADEX.Core.Services.FeatureManager;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Views.OnBoarding;
using Microsoft.Extensions.DependencyInjection;
using RENBEVIA.Foundation.TaskExtension;

namespace DRALADEX.Core.Components
{
    /// <summary>
    /// Registers the components the app core joins (consent, digital assistant, fit-packet
    /// readout, HTTP, UI elements, data collection, telecare core, hearing-aid connection) and
    /// the app services they rely on: navigation, configuration, lifecycle, branding, culture, alerts,
    /// features, the wellbeing state and the remote control's host.
    /// </summary>
    public static class ComponentsStartup
    {
        public static void ConfigureServices(IServiceCollection services)
        {
            services.AddSingleton<IViewRepository, ViewRepository>();
            services.AddSingleton<INavigationService, NavigationService>();
            services.AddSingleton<IUiThreadService, UiThreadService>();
            services.AddSingleton<ITaskService, TaskService>();
            services.AddSingleton<ISecureStorageWrapper, SecureStorageWrapper>();
            services.AddSingleton<ISecureConfigurationService, SecureConfigurationService>();
            services.AddSingleton<IInternetConnectivityWatchdog>(_ => new InternetConnectivityWatchdog(Connectivity.Current));
            services.AddSingleton<IAppPermissions, AppPermissions>();
            services.AddSingleton<IDeviceInformationService, DeviceInformationService>();
            services.AddSingleton<ApplicationLifecycle>();
            services.AddSingleton<IApplicationLifecycle>(sp => sp.GetRequiredService<ApplicationLifecycle>());
            services.AddSingleton<Component.Branding.Abstractions.IBrandingService, BrandingService>();
            services.AddSingleton<IColorRepository, ColorRepository>();
            services.AddSingleton<IRepository, DatabaseRepository>();
            services.AddSingleton(Plugin.LocalNotification.LocalNotificationCenter.Current);
            services.AddSingleton<IAlertService, AlertService>();
            services.AddSingleton<Component.Consent.Abstraction.Services.IOperationalConsentService>(provider => provider.GetRequiredService<Component.Consent.Abstraction.IConsentService>());
            services.AddHttpClient();
            services.AddSingleton<IApplicationFeatureService, ApplicationFeatureService>();
            services.AddSingleton<Component.Branding.Abstractions.IColorMapper, ColorMapper>();
            services.AddSingleton<IWellbeingComponentStateHandler, WellbeingComponentStateHandler>();
            services.AddSingleton<IRemoteControlClientHelper>(provider => provider.GetRequiredService<IRemoteControlHelper>());
            services.AddSingleton<IRemoteControlClientFeatureHelper>(provider => provider.GetRequiredService<IRemoteControlHelper>());
            services.AddTransient<Component.Contracts.ITimer>(provider => provider.GetRequiredService<ITimerFactory>().GetTimer());
            services.AddTransient<IntroductionView>();
            services.AddTransient<GeneralOnBoardingView>();
            services.AddTransient<TeleCareOnBoardingView>();
            services.AddSingleton<ICultureInfoService, CultureInfoService>();
            services.AddSingleton<IAppRatingService, AppRatingService>();
            services.AddSingleton<ILifecycleTracker, LifecycleTracker>();

            Component.Consent.Maui.Startup.ConfigureServices(services);
            Component.DigitalAssistant.MAUI.Startup.ConfigureServices(services);
            Component.FitPacketReadout.Startup.ConfigureServices(services);
            Component.Http.Startup.ConfigureServices(services);
            Component.UI.Elements.MAUI.Startup.ConfigureServices(services);
            Component.DataCollection.Startup.ConfigureServices(services);
            Component.Telecare.Core.MAUI.Startup.ConfigureServices(services);
            Component.HearingAidConnection.MAUI.Startup.ConfigureServices(services);
            Component.CloudProMobile.CloudProgrammer.Startup.ConfigureServices(services);
        }

        public static MauiAppBuilder ConfigureComponentsServices(MauiAppBuilder builder)
        {
            return Component.Onboarding.MAUI.Startup.AddOnboarding(builder);
        }

        public static void Configure(IServiceProvider serviceProvider)
        {
            // 045 opens the app's async connection with FullMutex, for which sqlite-net skips its own lock: the statements of
            // its callers (a read-out's fit packet store and wellbeing hours) then interleave on the one handle, one's write
            // joins the other's read, and a log line written through the other connection in between fails it at once
            // ("database is locked"). Its callers take turns on it.
            serviceProvider.GetRequiredService<SQLite.SQLiteAsyncConnection>().GetConnection().SkipLock = false;
            Component.Consent.Maui.Startup.Configure(serviceProvider);
            // The features that their consent switch page activates (006 FeatureActivationAdapter).
            var featureActivation = serviceProvider.GetRequiredService<Component.Consent.Abstraction.Services.IFeatureActivationAdapter>();
            featureActivation.RegisterProvider<Services.ConsentActivationProvider.TelecareActivationProvider>("Telecare");
            featureActivation.RegisterProvider<Services.ConsentActivationProvider.DigitalAssitantActivationProvider>("DigitalAssistant");
            Component.DigitalAssistant.MAUI.Startup.Configure(serviceProvider);
            Component.Http.Startup.Configure(serviceProvider);
            Component.UI.Elements.MAUI.Startup.Configure(serviceProvider);
            Component.Telecare.Core.MAUI.Startup.Configure(serviceProvider);
            Component.HearingAidConnection.MAUI.Startup.Configure(serviceProvider);
            // Made now, so that they follow the remote fitting, answer the wearing-time push requests and keep the paired aids'
            // device data from the start.
            serviceProvider.GetService<ViewModels.DirectRemoteFitting.DirectRemoteFittingViewModel>();
            serviceProvider.GetService<Services.WearingTime.IWearingTimeSync>();
            serviceProvider.GetService<Services.Repositories.Local.IHearingProductDataRawLocalDataManager>();
            ConfigureRemoteControlFeaturesAsync(serviceProvider).AsFireAndForget();
        }

        /// <summary>
        /// The remote control offers a mode (021's configuration Is{Mode}FeatureAvailable) when the brand's feature toggle
        /// of that name turns it on.
        /// </summary>
        private static async Task ConfigureRemoteControlFeaturesAsync(IServiceProvider serviceProvider)
        {
            var features = serviceProvider.GetRequiredService<IApplicationFeatureService>();
            var configuration = serviceProvider.GetRequiredService<IConfigurationService>();
            foreach (var key in new[] { RcConfigurationKeys.IsMaskModeFeatureAvailable, RcConfigurationKeys.IsBabyBoomerFeatureAvailable,
                         RcConfigurationKeys.IsAmbientModeFeatureAvailable, RcConfigurationKeys.IsMyModeFeatureAvailable, RcConfigurationKeys.IsCrosBicrosFeatureAvailable })
                await configuration.SetConfiguration(key, await features.GetApplicationFeatureStatus(key.Name[2..^"FeatureAvailable".Length]) == FeatureStatus.Enabled);
        }

        /// <summary>
        /// The components of the core bring their resources in their own Configure steps.
        /// </summary>
        public static void RegisterResourceDictionary(DryIoc.IContainer container, ResourceDictionary resources)
        {
        }
    }
}
