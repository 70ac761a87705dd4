using AsyncAwaitBestPractices;
using DryIoc;
using DryIoc.Microsoft.DependencyInjection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;
using DRALADEX.Core.Components.Onboarding;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Maui.Components.Onboarding;

namespace DRALADEX.Maui.Components
{
	/// <summary>
    /// Registers, configures components. Call this as soon as possible. Will be used to initialize and provide
    /// configured ViewModels via IoC to be stored on the ViewLayer, before called for example by AppShell
    /// </summary>
    public static class ComponentsStartup
    {
        /// <summary>
        /// Set by the platform project before startup; null means no native services are added.
        /// </summary>
        public static Action<IServiceCollection>? RegisterNativeServices { get; set; }

        /// <summary>
        /// Registrations in the collection must be complete before Populate copies them into the
        /// DryIoc container.
        /// </summary>
        public static void Init(IContainer container, IServiceCollection collection)
        {
            // MICROSOFT LOGGING BEGIN
            collection.AddLogging();
            RegisterNativeServices?.Invoke(collection);
            container.Populate(collection);
            // MICROSOFT LOGGING END
        }

        /// <summary>
        ///  This method should call the Configure methods of the mentioned Components as soon as possible.
        ///  The order should be the same like direct dependencies should be resolved first.
        /// </summary>
        /// <param name="builder"></param>
        /// <returns></returns>
        public static MauiAppBuilder ConfigureComponentsServices(this MauiAppBuilder builder)
        {
            ConfigureServices(builder.Services);
            DRALADEX.Core.Components.ComponentsStartup.ConfigureComponentsServices(builder);
            Component.RemoteControl.MAUI.Platforms.Startup.AddRemoteControl(builder);
            Component.HaDataProvider.Maui.Platforms.Startup.AddHaDataProvider(builder);
            Component.Wellbeing.MAUI.Startup.AddWellbeing(builder);

            return builder;
        }

        internal static void ConfigureServices(IServiceCollection services)
        {
            // Call this method of the core layer
            DRALADEX.Core.Components.ComponentsStartup.ConfigureServices(services);
            RegisterCoreServices(services);
            RegisterComponentServices(services);
            // Native services are registered last, so they are added after the core and component
            // registrations.
            RegisterNativeServices?.Invoke(services);
        }

        private static void RegisterComponentServices(IServiceCollection services)
        {
            Component.Telecare.Chat.Maui.Startup.ConfigureServices(services);
            Component.Telecare.DailySatisfaction.Maui.Startup.ConfigureServices(services);
            Component.Telecare.Lessons.MAUI.Startup.ConfigureServices(services);
            // The components draw with the current brand's palette, in place of the unbranded default that they register.
            services.AddSingleton(provider => provider.GetRequiredService<Component.Branding.Abstractions.IBrandingService>().GetColorPalette().GetAwaiter().GetResult());
        }

        private static void RegisterCoreServices(IServiceCollection services)
        {
            services.AddSingleton<IOnboardingConfigurator, OnboardingConfigurator>();
        }

        /// <summary>
        /// Runs after the container is built; the order of the page-registration calls below sets
        /// the order of the onboarding pages.
        /// </summary>
        public static void Configure(IServiceProvider serviceProvider)
        {
            DRALADEX.Core.Components.ComponentsStartup.Configure(serviceProvider);

            // Call Configure Methods of Maui Project Dependencies
            Component.Onboarding.MAUI.Startup.ConfigureOnboarding(serviceProvider);

            // We don't need to invoke the OnboardingConfigurator methods in the Sentry's declaration thread.
            // instead, we need to invoke them in background and not block execution.
            // That's why we use SafeFireAndForget()
            serviceProvider.GetService<IOnboardingConfigurator>().ConfigureOnboarding().SafeFireAndForget();

            // Now register all Pages that should the Onboarding Contain (the order is the location)
            Component.HaDataProvider.Maui.Platforms.Startup.ConfigureHaDataProvider(serviceProvider);
            Component.RemoteControl.MAUI.Platforms.Startup.ConfigureRemoteControl(serviceProvider);
            Component.Telecare.Chat.Maui.Startup.Configure(serviceProvider);
            Component.Telecare.DailySatisfaction.Maui.Startup.Configure(serviceProvider);
            Component.Telecare.Lessons.MAUI.Startup.Configure(serviceProvider);
            Component.Wellbeing.MAUI.Startup.Configure(serviceProvider);
        }

        /// <summary>
        /// Called after build of app, should register all local resource dictionaries.
        /// </summary>
        /// <returns></returns>
        public static void RegisterResourceDictionary(IContainer container, ResourceDictionary resources)
        {
            DRALADEX.Core.Components.ComponentsStartup.RegisterResourceDictionary(container, resources);
            Component.RemoteControl.MAUI.Helpers.ResourceDictionaryLoader.Init(resources);
            Component.HaDataProvider.Maui.Startup.LoadResources(resources);

			// If no task service is registered, the background resources are never loaded.
			_ = container.GetService<Component.Contracts.ITaskService>()?.Run(async () =>
            {
                await Component.Telecare.Chat.Maui.Startup.LoadResources();
                await Component.Telecare.DailySatisfaction.Maui.Startup.LoadResources();
                await Component.Telecare.Lessons.MAUI.Startup.LoadResources();

                var brandingService = container.GetService<Component.Branding.Abstractions.IBrandingService>();

                // Without a branding service the Wellbeing status cannot be checked, so Wellbeing
                // resources are not loaded.
                if (brandingService == null)
                {
                    return;
                }

                var hasWellBeingFeature = await brandingService.GetFeatureStatus(Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys.Wellbeing);

                // Only a status of Enabled loads the Wellbeing resources.
                if (hasWellBeingFeature != Component.Branding.Abstractions.Enums.FeatureStatus.Enabled)
                {
                    return; 
                }

                await Component.Wellbeing.MAUI.Startup.InitResources(resources);
            });
        }

        /// <summary>
        /// Should be called only for the cn variant
        /// </summary>
        public static void RegisterTelecareResourceDictionary(IContainer container)
        {
            var taskService = container.GetService<Component.Contracts.ITaskService>();

            if (taskService == null)
            {
                return;
            }

            // The returned task is not awaited, so this method returns before the resources are
            // loaded.
            taskService.Run(() => LoadTeleCareRes());
            return;

            async Task LoadTeleCareRes()
            {
                await Component.Telecare.Chat.Maui.Startup.LoadResources();
                await Component.Telecare.DailySatisfaction.Maui.Startup.LoadResources();
                await Component.Telecare.Lessons.MAUI.Startup.LoadResources();
            }
        }
    }
}
