/*
 * Wires the data-provider library into a MAUI app in two phases. AddHaDataProvider runs on the app
 * builder before the container is built: it delegates to the core library's ConfigureServices,
 * then adds an icon font, transient views and singleton platform services. ConfigureHaDataProvider
 * runs on the built provider: it stores that provider in the static ServiceProvider, runs the core
 * Configure, writes the basic-auth settings into secure configuration and maps navigation keys to
 * views. LoadResources reads from the stored provider, so it needs ConfigureHaDataProvider to have
 * run first.
 */
using System;
using Component.Contracts;
using Component.HaDataProvider.Maui.Resources;
using Component.HaDataProvider.Maui.Utils;
using Component.HaDataProvider.Maui.Views;
using Component.HaDataProvider.Services;
using Component.HaDataProvider.Utils;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Hosting;

namespace Component.HaDataProvider.Maui
{
    public static class Startup
    {
        /// <summary>
        /// Null until ConfigureHaDataProvider assigns it; only code in this assembly can set it.
        /// </summary>
        public static IServiceProvider ServiceProvider { get; internal set; }

        public static MauiAppBuilder AddHaDataProvider(this MauiAppBuilder builder)
        {
            ArgumentNullException.ThrowIfNull(builder);

            Component.HaDataProvider.Startup.ConfigureServices(builder.Services);

            // Setup all the resources and providers
            RegisterFonts(builder);
            RegisterViews(builder.Services);
            RegisterServices(builder.Services);

            return builder;
        }

        public static IServiceProvider ConfigureHaDataProvider(IServiceProvider serviceProvider)
        {
            // Stored first so LoadResources and anything else reading the static property sees the
            // built container.
            ServiceProvider = serviceProvider;
            Component.HaDataProvider.Startup.Configure(serviceProvider);
            SetBasicAuthConfigurations(serviceProvider);

            RegisterViewPaths(serviceProvider);

            return serviceProvider;
        }

        private static void SetBasicAuthConfigurations(IServiceProvider serviceProvider)
        {
            // GetService yields null when the service is absent, so a missing
            // ISecureConfigurationService shows up as a NullReferenceException on the next line
            // rather than the descriptive error GetRequiredService gives.
            var secureConfiguration = serviceProvider.GetService<ISecureConfigurationService>();
            secureConfiguration.SetConfiguration(ConfigurationConstant.RtAppBasicAuthUsername, AuthenticationConstants.BasicAuthUsername);
            secureConfiguration.SetConfiguration(ConfigurationConstant.RtAppBasicAuthPassword, AuthenticationConstants.BasicAuthPassword);
        }

        private static void RegisterFonts(MauiAppBuilder builder)
        {
            builder.ConfigureFonts(fonts =>
               {
                   // The second argument is the alias that styles and markup use to refer to this
                   // font file.
                   fonts.AddFont("HaDataProviderFontIcons.ttf", "HaDataProviderFontIcons");
               });
        }

        private static void RegisterViews(IServiceCollection serviceCollection)
        {
            // Transient registration hands out a fresh view instance on every resolution.
            serviceCollection.AddTransient<FenroRenConsentPageView>();
            serviceCollection.AddTransient<DataSyncView>();
            serviceCollection.AddTransient<ConfirmationPopup>();
        }

        private static void RegisterServices(IServiceCollection serviceCollection)
        {
            serviceCollection.AddSingleton<IPlatformService, PlatformService>();
            // Registers the platform's existing static instances as singletons instead of letting
            // the container construct them.
            serviceCollection.AddSingleton<ILauncher>(Launcher.Default);
            serviceCollection.AddSingleton<IApplicationLaunchHelper, ApplicationLaunchHelper>();
            serviceCollection.AddSingleton<IDeviceInfo>(DeviceInfo.Current);
        }

        #region Set current view path
        private static void RegisterViewPaths(IServiceProvider serviceProvider)
        {
            var viewRepository = serviceProvider.GetRequiredService<IViewRepository>();
            // Each navigation key maps to one view type, and these are the same types registered
            // in RegisterViews.
            viewRepository.Register<FenroRenConsentPageView>(NavigationConstants.FenroRenWearingTimeConsentPage);
            viewRepository.Register<ConfirmationPopup>(NavigationConstants.FenroRenWearingTimeConfirmationPopup);
            viewRepository.Register<DataSyncView>(NavigationConstants.DataSyncPage);
        }

        #endregion
        public static void LoadResources(ResourceDictionary resources)
        {
            // Throws InvalidOperationException if either service is unregistered, and
            // NullReferenceException if ServiceProvider was never set.
            DictionaryLoader.Init(resources, ServiceProvider.GetRequiredService<IDeviceInformationService>(), ServiceProvider.GetRequiredService<IColorRepository>());
        }
    }
}
