/*
 * Registers the remote control component's services, helpers, event handlers and view models in a
 * dependency injection container, then, once the container is built, keeps the provider and routes
 * failures from fire-and-forget tasks to a logger. RegisterRemoteControlCore must run on the
 * service collection before the provider is built, and ConfigureRemoteControlCore must run
 * afterwards with that provider. Services that hold shared state or raise events are singletons,
 * one instance per container. Helpers, handlers and view models are transient, so each resolve
 * builds a new instance on top of those shared singletons.
 */
using System;
using AsyncAwaitBestPractices;
using Component.Contracts;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Handlers.Volume;
using Component.RemoteControl.Helpers;
using Component.RemoteControl.Helpers.Tab;
using Component.RemoteControl.Services;
using Component.RemoteControl.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Storage;

namespace Component.RemoteControl
{
    public static class Startup
    {
        /// <summary>
        /// Stays null until ConfigureRemoteControlCore assigns it, so any static access before that
        /// call gets null.
        /// </summary>
        public static IServiceProvider ServiceProvider { get; private set; }

        public static void RegisterRemoteControlCore(IServiceCollection services)
        {
            RegisterCoreServices(services);
            RegisterViewModels(services);
        }

        public static void ConfigureRemoteControlCore(IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;
            // Must come after the assignment above, because InitializeSafeFireAndForget resolves
            // its logger through ServiceProvider.
            InitializeSafeFireAndForget();
        }

        static void RegisterCoreServices(IServiceCollection services)
        {
            RegisterTransients();

            void RegisterTransients()
            {
                // The factory hands back the platform's shared default preferences store, so each
                // transient resolve gets that same object rather than a new store.
                services.AddTransient<IPreferences>(_ => Preferences.Default);
                services.AddTransient<IRemoteControlService, RemoteControlService>();
                services.AddTransient<IVolumeViewModelHelper, VolumeViewModelHelper>();
                services.AddTransient<IDirectionalHearingResourcesMapper, DirectionalHearingResourcesMapper>();
                services.AddTransient<IInformationProvider, InformationProvider>();
                services.AddTransient<IModesBannerViewModelHelper, ModesBannerViewModelHelper>();
                services.AddTransient<IDirectionalHearingViewModelHelper, DirectionalHearingViewModelHelper>();
                services.AddTransient<ITopBannerViewModelHelper, TopBannerViewModelHelper>();
                services.AddTransient<IVolumeCommandsHandler, VolumeCommandsHandler>();
                services.AddTransient<IVolumeQueryHandler, VolumeQueryHandler>();
            }

            RegisterSingletons();

            void RegisterSingletons()
            {
                // As singletons, these services give one shared instance to every consumer in the
                // container, so state they hold is seen by all view models.
                services.AddSingleton<ITinnitusVolumeService, TinnitusVolumeService>();
                services.AddSingleton<ISoundBalanceService, SoundBalanceService>();
                services.AddSingleton<ICrosVolumeService, CrosVolumeService>();
                services.AddSingleton<IVolumeService, VolumeService>();

                services.AddSingleton<INotifyVolumeChangedService, NotifyVolumeChangedService>();
                // Forwards the second interface to the existing singleton, so code that listens
                // through INotifyVolumeChanged and code that raises through
                // INotifyVolumeChangedService use one object. A separate type mapping would create
                // a second, unconnected instance.
                services.AddSingleton<INotifyVolumeChanged>(sp => sp.GetService<INotifyVolumeChangedService>()!);

                services.AddSingleton<IIntelliZoomService, IntelliZoomService>();
                services.AddSingleton<IDirectionalHearingService, DirectionalHearingService>();
                services.AddSingleton<IProgramService, ProgramService>();
                services.AddSingleton<IHearingSystemProvider, HearingSystemProvider>();
                services.AddSingleton<IMaskService, MaskService>();
                services.AddSingleton<ISideLookNarrowFocusService, SideLookNarrowFocusService>();
                services.AddSingleton<IBabyBoomerService, BabyBoomerService>();
                services.AddSingleton<IAmbientModeService, AmbientModeService>();
                services.AddSingleton<ITabControlViewModelHelper, TabControlViewModelHelper>();
                services.AddSingleton<IMyModeService, MyModeService>();
                services.AddSingleton<IStreamService, StreamService>();
                services.AddSingleton<IFeatureAvailabilityService, FeatureAvailabilityService>();
                services.AddSingleton<IVolumeEventsHandler, VolumeEventsHandler>();
                services.AddSingleton<IAudioStreamingSource, AudioStreamingSource>();
                services.AddSingleton<ITvSource, TvSource>();
                services.AddSingleton<IStreamingEventsHandler, StreamingEventsHandler>();
                services.AddSingleton<ITabViewCacheManager, TabViewCacheManager>();
                services.AddSingleton<IExceptionHandler, ExceptionHandler>();
            }
        }

        /// <summary>
        /// Each view model is transient: resolving one twice gives two instances, but both share
        /// the singleton services they depend on.
        /// </summary>
        static void RegisterViewModels(IServiceCollection services)
        {
            services.AddTransient<SoundBalanceViewModel>();
            services.AddTransient<ProgramListingViewModel>();
            services.AddTransient<VolumeViewModel>();
            services.AddTransient<TinnitusVolumeViewModel>();
            services.AddTransient<StreamingViewModel>();
            services.AddTransient<DirectionalHearingViewModel>();
            services.AddTransient<CrosBiCrosViewModel>();
            services.AddTransient<HomeViewModel>();
            services.AddTransient<ModesBannerViewModel>();
            services.AddTransient<MyModeListViewModel>();
            services.AddTransient<TopBannerViewModel>();
            services.AddTransient<TabControlViewModel>();
        }

        static void InitializeSafeFireAndForget()
        {
            // Resolved once here and captured by the handler below, so later logger registrations
            // have no effect on it.
            var logger = ServiceProvider.GetService<ILogger<object>>();

            // Sets a process-wide default, so a task started with SafeFireAndForget and given no
            // handler of its own has its exception logged here.
            SafeFireAndForgetExtensions.SetDefaultExceptionHandling(exception =>
            {
                logger.LogError(exception, "{Message}", exception.Message);
            });
        }
    }
}
