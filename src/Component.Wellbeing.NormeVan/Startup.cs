using Component.Wellbeing.NormeVan.Interfaces;
using Component.Wellbeing.NormeVan.Services;
using Component.Wellbeing.NormeVan.ViewModel;
using Component.Wellbeing.NormeVan.ViewModel.Onboarding;
using Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity;
using Component.Wellbeing.NormeVan.ViewModel.Settings;
using Component.Wellbeing.NormeVan.ViewModel.SocialActivity;
using Component.Wellbeing.NormeVan.ViewModel.StepCounter;
using Microsoft.Extensions.DependencyInjection;

namespace Component.Wellbeing.NormeVan;

/// <summary>
/// Registers the NormeVan services and view models (033's Startup calls this first). The host
/// registers the read-out (013), the app database and the hearing-system provider.
/// </summary>
public static class Startup
{
    public static void ConfigureServices(IServiceCollection services)
    {
        services.AddSingleton<IWellbeingDataService, WellbeingDataService>();
        services.AddSingleton<ITargetService, TargetService>();
        services.AddSingleton<IFallbackFontProvider, FallbackFontProvider>();

        services.AddTransient<MainMenuViewModel>();
        services.AddTransient<PhysicalActivityDashboardViewModel>();
        services.AddTransient<SocialActivityDashboardViewModel>();
        services.AddTransient<StepCounterDashboardViewModel>();
        services.AddTransient<HearingActivityDashboardViewModel>();
        services.AddTransient<InfoPopupViewModel>();
        services.AddTransient<DataUpdatePopupViewModel>();
        services.AddTransient<DebugMenuViewModel>();
        services.AddTransient<WelcomePopupViewModel>();
        services.AddTransient<WellbeingOnboardingViewModel>();
        services.AddTransient<CalorieCalculationSettingsViewModel>();
        services.AddTransient<BannerAreaViewModel>();
    }

    /// <summary>
    /// Creates the data service, which then stores every fit packet the read-out raises.
    /// </summary>
    public static void Configure(IServiceProvider serviceProvider)
    {
        serviceProvider.GetService<IWellbeingDataService>();
    }
}
