using Component.Contracts;
using Component.Wellbeing.Contracts;
using Component.Wellbeing.NormeVan.MAUI;

namespace Component.Wellbeing.MAUI
{
    /// <summary>
    /// The app's wellbeing feature: 033's NormeVan screens with their fonts, and 035's wellbeing data pages.
    /// </summary>
    public static class Startup
    {
        public static MauiAppBuilder AddWellbeing(MauiAppBuilder builder)
        {
            builder.AddNormeVan();
            builder.RegisterWellbeingFonts();
            Data.MAUI.Startup.ConfigureServices(builder.Services);
            return builder;
        }

        public static void Configure(IServiceProvider serviceProvider)
        {
            NormeVan.MAUI.Startup.Configure(serviceProvider);
            Data.MAUI.Startup.Configure(serviceProvider);
        }

        public static Task InitResources(ResourceDictionary resources)
        {
            NormeVan.MAUI.Startup.LoadResources(resources);
            return Task.CompletedTask;
        }

        /// <summary>
        /// The wellbeing onboarding page joins the onboarding under the wellbeing feature's key.
        /// </summary>
        public static Task RegisterWellbeingOnboarding(IOnboardingService onboardingService) =>
            onboardingService.RegisterOnboardingPages("Wellbeing", NavigationPaths.Onboarding);
    }
}
