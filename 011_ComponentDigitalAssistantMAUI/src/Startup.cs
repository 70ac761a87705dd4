using Component.DigitalAssistant.Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using System.Diagnostics.CodeAnalysis;
using Component.DigitalAssistant.MAUI.Adapter;
using Component.DigitalAssistant.MAUI.Views.EvvidorAssist;
using Component.DigitalAssistant.MAUI.Resources;
using Component.DigitalAssistant.MAUI.Notifications;
using Component.DigitalAssistant.MAUI.Services;
using Component.DigitalAssistant.MAUI.Views.VideoPage;
using Component.Branding.Abstractions.Enums;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Forms.Views;
using Component.Contracts;
using Component.DigitalAssistant.MAUI.Views;

namespace Component.DigitalAssistant.MAUI;

/// <summary>
/// MAUI startup configuration for Digital Assistant component
/// </summary>
[ExcludeFromCodeCoverage]
public static class Startup {
    /// <summary>
    /// Gets or sets the service provider
    /// </summary>
    public static IServiceProvider ServiceProvider { get; set; }

    /// <summary>
    /// Gets or sets the app record
    /// </summary>
    public static AppRecord AppRecord { get; set; }

    /// <summary>
    /// Initializes the app record
    /// </summary>
    /// <param name="appRecord">The app record</param>
    public static void InitAppRecord(AppRecord appRecord) {
        AppRecord = appRecord;
    }

    /// <summary>
    /// Configures the services.
    /// </summary>
    /// <param name="services">The services collection</param>
    public static void ConfigureServices(IServiceCollection services) {
        // The shared component registers its services before the MAUI views and adapters are
        // added.
        DigitalAssistant.Startup.ConfigureServices(services);
        RegisterViews(services);
        services.AddSingleton<IAppContextInformationService, AppContextInformationService>();
        services.AddSingleton<IDigitalAssistantConsentAdapter, DigitalAssistantConsentAdapter>();
        services.AddSingleton<IDigitalAssistantPopupHelper, DigitalAssistantPopupHelper>();
    }

    /// <summary>
    /// Configures the service provider
    /// </summary>
    /// <param name="serviceProvider">The service provider</param>
    public static void Configure(IServiceProvider serviceProvider) {
        // Assigned first because ConfigureViewPaths reads this static property rather than the
        // parameter.
        ServiceProvider = serviceProvider;
        DigitalAssistant.Startup.Configure(serviceProvider);
        ConfigureViewPaths();
        // Resolves a ResourceDictionary from the container, so one must be registered by the host
        // before Configure runs or GetRequiredService throws.
        RegisterResourceDictionaries(serviceProvider);
    }

    /// <summary>
    /// Sets up required services for the <see cref="DigitalAssistant"/> Component.
    /// </summary>
    private static void RegisterViews(IServiceCollection services) {
        // Singleton, unlike every other page here, so the same VideoPage instance is handed out on
        // each resolve and keeps its state between visits.
        services.AddSingleton<VideoPage>();
        // Transient pages give a fresh instance per resolve. Both brand variants are registered in
        // the container, but only one pair is mapped to a navigation path.
        services.AddTransient<DigitalAssistantPage>();
        services.AddTransient<DigitalAssistantWelcomePage>();
        services.AddTransient<EvvidorAssistantPage>();
        services.AddTransient<EvvidorAssistantWelcomePage>();
        services.AddTransient<DAOperationalConsentPage>();
        services.AddTransient<DADataCollectionConsentPage>();
        services.AddTransient<DADataCollectionConsentAckPage>();
        services.AddTransient<DAFitbitDataPage>();
        services.AddTransient<DigitalAssistantGetContextInformationPage>();
        services.AddTransient<DigitalAssistantOnboardingView>();
        services.AddTransient<DAHelpWithUIPage>();
        services.AddTransient<DAActionAlertPage>();
    }

    /// <summary>
    /// Configures view paths for navigation
    /// </summary>
    private static void ConfigureViewPaths() {
        // Reads the static ServiceProvider, so this must run after Configure has assigned it; if
        // called earlier, the property is still null.
        IViewRepository viewRepository = ServiceProvider.GetRequiredService<IViewRepository>();
        // Exact match is the only case that gets the DigitalAssistant chat and welcome pages; any
        // other AppRecord falls to the Evvidor pages. InitAppRecord must therefore run before
        // Configure.
        if (AppRecord == AppRecord.DigitalAssistant) {
            viewRepository.Register<DigitalAssistantPage>(DigitalAssistantNavigationPaths.DA_CHAT_PAGE);
            viewRepository.Register<DigitalAssistantWelcomePage>(DigitalAssistantNavigationPaths.DA_WELCOME_PAGE);
        }
        else {
            viewRepository.Register<EvvidorAssistantPage>(DigitalAssistantNavigationPaths.DA_CHAT_PAGE);
            viewRepository.Register<EvvidorAssistantWelcomePage>(DigitalAssistantNavigationPaths.DA_WELCOME_PAGE);
        }
        // These paths map to the same page for every AppRecord value.
        viewRepository.Register<DAOperationalConsentPage>(DigitalAssistantNavigationPaths.DA_OP_CONSENT_PAGE);
        viewRepository.Register<DADataCollectionConsentPage>(DigitalAssistantNavigationPaths.DA_DC_CONSENT_PAGE);
        viewRepository.Register<DADataCollectionConsentAckPage>(DigitalAssistantNavigationPaths.DA_DC_CONSENT_ACK_PAGE);
        viewRepository.Register<VideoPage>(DigitalAssistantNavigationPaths.DA_VIDEO_PAGE);
        viewRepository.Register<DAFitbitDataPage>(DigitalAssistantNavigationPaths.DA_FIT_BIT_DATA_PAGE);
        viewRepository.Register<DigitalAssistantGetContextInformationPage>(DigitalAssistantNavigationPaths.DA_GET_CONTEXT_INFO_PAGE);
        viewRepository.Register<DigitalAssistantOnboardingView>(DigitalAssistantNavigationPaths.DA_ONBOARDING_PAGE);
        viewRepository.Register<DAHelpWithUIPage>(DigitalAssistantNavigationPaths.DA_HELP_WIH_UI_PAGE);
        viewRepository.Register<DAActionAlertPage>(DigitalAssistantNavigationPaths.DA_ACTION_ALERT_PAGE);
    }

    /// <summary>
    /// Registers the Digital Assistant feature entry and pages with the provided onboarding service
    /// </summary>
    /// <param name="onboardingService">The onboarding service</param>
    public static async Task RegisterDigitalAssistantOnboarding(IOnboardingService onboardingService) {
        // A missing onboarding service is treated as "no onboarding" and skipped silently rather
        // than failing startup.
        if (onboardingService == null) {
            return;
        }
        // The path given here is the one mapped to DigitalAssistantOnboardingView in
        // ConfigureViewPaths, so onboarding can only navigate once Configure has run.
        await onboardingService.RegisterOnboardingPages(Constants.DAFeatureKey, [
            DigitalAssistantNavigationPaths.DA_ONBOARDING_PAGE
        ]);
    }

    /// <summary>
    /// Loads all component resource dictionaries using the provided service provider.
    /// </summary>
    /// <param name="serviceProvider">Service provider used to locate the application's main <see cref="ResourceDictionary"/> instance.</param>
    private static void RegisterResourceDictionaries(IServiceProvider serviceProvider) {
        DigitalAssistantResourceDictionaryLoader.Init(serviceProvider.GetRequiredService<ResourceDictionary>());
    }
}
