/*
 * Wires the NormeVan wellbeing module into a MAUI app in two phases: AddNormeVan registers three
 * control handlers and all services on the builder, and after the container is built Configure
 * stores the provider in a static property and maps navigation paths to view types. LoadResources
 * reads that static provider, so it only works after Configure has run, and it then applies the
 * branded wellbeing theme to the application's resources. RegisterWellbeingFonts is a separate
 * builder extension for the icon fonts.
 */
using System;
using Component.Branding.Abstractions;
using Component.Contracts;
using Component.Wellbeing.Abstractions.Interfaces;
using Component.Wellbeing.Abstractions.Models;
using Component.Wellbeing.NormeVan.MAUI.Resources.Themes;
using Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Flat;
using Component.Wellbeing.NormeVan.MAUI.Services;
using Component.Wellbeing.NormeVan.MAUI.Views;
using Component.Wellbeing.NormeVan.MAUI.Views.Activity;
using Component.Wellbeing.NormeVan.MAUI.Views.CustomView;
using Component.Wellbeing.NormeVan.MAUI.Views.Onboarding;
using Component.Wellbeing.NormeVan.MAUI.Handlers;
using Component.Wellbeing.NormeVan.MAUI.Views.HearingActivity;
using Component.Wellbeing.NormeVan.MAUI.Views.PhysicalActivity;
using Component.Wellbeing.NormeVan.MAUI.Views.Settings;
using Component.Wellbeing.NormeVan.MAUI.Views.SocialActivity;
using Component.Wellbeing.NormeVan.MAUI.Views.StepCounter;
using Component.Wellbeing.NormeVan.Services;
using Component.Wellbeing.NormeVan.MAUI.Platforms;
using Component.Wellbeing.Contracts;
using Component.UI.Elements.MAUI;
using Component.Wellbeing.NormeVan.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Hosting;

namespace Component.Wellbeing.NormeVan.MAUI
{
    public static class Startup
    {
        /// <summary>
        /// Set only by Configure and read by LoadResources; it stays null until Configure runs.
        /// </summary>
        public static IServiceProvider ServiceProvider { get; set; }

        public static void AddNormeVan(this MauiAppBuilder builder)
        {

            // These custom controls get their platform rendering from the handlers mapped here.
            builder.ConfigureMauiHandlers(handlers =>
            {
                handlers.AddHandler(typeof(TransparentEntry), typeof(TransparentEntryHandler));
                handlers.AddHandler(typeof(CustomSwitch), typeof(Handlers.CustomSwitchHandler.CustomSwitchHandler));
                handlers.AddHandler(typeof(TargetSettingPicker), typeof(TargetSettingPickerHandler));
            });

            // Services go in before the app is built; Configure needs the built provider, so the
            // host must call it afterwards.
            ConfigureServices(builder.Services);
        }

        public static void ConfigureServices(IServiceCollection services)
        {
            // The shared NormeVan and UI element services are registered before this module's
            // own, and Configure follows the same order.
            Wellbeing.NormeVan.Startup.ConfigureServices(services);
            UI.Elements.MAUI.Startup.ConfigureServices(services);

            // Views and popups are transient, so every resolve creates a fresh instance with no
            // state carried over.
            services.AddTransient<MainMenu>();

            services.AddTransient<PhysicalActivityDashboard>();
            services.AddTransient<SocialActivityDashboard>();
            services.AddTransient<HearingActivityDashboard>();
            services.AddTransient<StepCounterDashboard>();
            services.AddTransient<TileView>();
            services.AddTransient<HistoryView>();
            services.AddTransient<InfoPopup>();
            services.AddTransient<DataUpdatePopup>();
            services.AddTransient<ProgressBarView>();
            services.AddTransient<ActivityTargetSettingsView>();
            services.AddTransient<StepTargetSettingsView>();
            services.AddTransient<TargetSettingsPopup>();
            services.AddTransient<DebugMenuView>();
            services.AddTransient<WellbeingOnboardingPage>();
            services.AddTransient<WelcomeView>();
            services.AddTransient<WelcomePopup>();
            services.AddTransient<WellbeingAboutPage>();

            // ThemeManager is registered once, and both interfaces resolve through factories to
            // that same instance, so theme state is shared whichever interface a consumer asks
            // for; registering each interface with its own implementation type would create
            // separate instances.
            services.AddSingleton<ThemeManager>();
            services.AddSingleton<IThemeManager>(sp => sp.GetService<ThemeManager>());
            services.AddSingleton<Wellbeing.NormeVan.Interfaces.IThemeProvider>(sp => sp.GetService<ThemeManager>());
            services.AddTransient<CalorieCalculationSettingsPage>();
            services.AddSingleton<IResourceInitializer, ResourceInitializer>();
            services.AddSingleton<ISettingPageService, SettingPageService>();

            RegisterResourceDictionaries(services);
        }
        private static void RegisterResourceDictionaries(IServiceCollection serviceCollection)
        {
            // One ThemableResources instance is shared by every consumer for the app's lifetime.
            serviceCollection.AddSingleton<ThemableResources>();
        }
        public static void Configure(IServiceProvider serviceProvider)
        {
            ServiceProvider = serviceProvider;

            Wellbeing.NormeVan.Startup.Configure(serviceProvider);
            UI.Elements.MAUI.Startup.Configure(serviceProvider);
            // Only the types registered here can be reached by navigation path; transient views
            // such as TileView, HistoryView and ProgressBarView are resolvable from the container
            // but get no path.
            var viewRepository = serviceProvider.GetService<IViewRepository>();
            viewRepository.Register<MainMenu>(NavigationPaths.MainMenu);
            viewRepository.Register<PhysicalActivityDashboard>(NavigationPaths.PhysicalActivityDashboard);
            viewRepository.Register<SocialActivityDashboard>(NavigationPaths.SocialActivityDashboard);
            viewRepository.Register<HearingActivityDashboard>(NavigationPaths.HearingActivityDashboard);
            viewRepository.Register<StepCounterDashboard>(NavigationPaths.StepCounterDashboard);
            viewRepository.Register<InfoPopup>(NavigationPaths.InfoPopup);
            viewRepository.Register<DataUpdatePopup>(NavigationPaths.DataUpdatePopup);
            viewRepository.Register<TargetSettingsPopup>(NavigationPaths.TargetSettingsPopup);
            viewRepository.Register<DebugMenuView>(NavigationPaths.DebugMenuView);
            viewRepository.Register<WellbeingOnboardingPage>(NavigationPaths.Onboarding);
            viewRepository.Register<CalorieCalculationSettingsPage>(NavigationPaths.CalorieConfigurationSettingsPage);
            viewRepository.Register<WelcomePopup>(NavigationPaths.WelcomePopup);
            viewRepository.Register<WellbeingAboutPage>(NavigationPaths.AboutPage);
        }

        public static void LoadResources(ResourceDictionary resources)
        {
            var resourceInitializer = ServiceProvider.GetRequiredService<IResourceInitializer>();
            // The theme is applied to the running application's resource dictionary, so this needs
            // Application.Current to be set.
            var systemResources = Application.Current!.Resources;

            // Blocks the calling thread until the branding lookup completes; GetResult rethrows a
            // failure as its original exception rather than an AggregateException. When no
            // WellbeingFeatureRequirements metadata exists, isSuccess is false and the
            // application's resources are left as they are.
            var (isSuccess, requirements) = ServiceProvider.GetRequiredService<IBrandingService>().GetMetaDataIfExists<WellbeingFeatureRequirements>("WellbeingFeatureRequirements").GetAwaiter().GetResult();
            if (isSuccess && resourceInitializer is not null)
            {
                resourceInitializer.InitializeResources(requirements.WellbeingTheme, systemResources);
            }
        }

        /// <summary>
        /// Each call maps a font file to the alias that XAML uses as FontFamily; the builder is
        /// returned so the call can be chained.
        /// </summary>
        public static MauiAppBuilder RegisterWellbeingFonts(this MauiAppBuilder builder)
        {
            builder.ConfigureFonts(fonts =>
            {
                fonts.AddFont("FlatWellbeingFontIconsV2.ttf", "FlatWellbeingFontIcons");
                fonts.AddFont("ModernWellbeingFontIconsV2.ttf", "ModernWellbeingFontIcons");
                fonts.AddFont("CommonWellbeingFontIconsV3.ttf", "CommonWellbeingFontIcons");
            });

            return builder;
        }
    }
}
