/*
 * Wires the onboarding component into a MAUI app in two phases. AddOnboarding runs while the
 * builder is still open; it registers core services, an icon font and both page shells as
 * singletons. ConfigureOnboarding runs once the service provider exists; it runs core
 * configuration and maps two route paths to the shells. Call AddOnboarding before building the
 * provider, so the shells are already in the container.
 */
using Component.Contracts;
using Component.Onboarding.MAUI.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using System;

namespace Component.Onboarding.MAUI;

public static class Startup
{
    private const string OnboardingWelcomePath = "/onboarding/welcome";
    private const string OnboardingWelcomeFeaturePath = "/onboarding/feature";

    public static MauiAppBuilder AddOnboarding(this MauiAppBuilder builder)
    {
        ArgumentNullException.ThrowIfNull(builder);

        Onboarding.Startup.RegisterOnboardingCore(builder.Services);
        RegisterMauiResources(builder);

        // As singletons, the container hands out one instance of each shell for the app's
        // lifetime.
        builder.Services.AddSingleton<FeaturePageShell>();
        builder.Services.AddSingleton<WelcomePageShell>();

        return builder;
    }

    public static IServiceProvider ConfigureOnboarding(this IServiceProvider serviceProvider)
    {
        Onboarding.Startup.ConfigureOnboardingCore(serviceProvider);

        // GetService returns null when nothing is registered, so an IViewRepository must already
        // be in the container before this runs.
        var viewRepository = serviceProvider.GetService<IViewRepository>();
        viewRepository!.Register<WelcomePageShell>(OnboardingWelcomePath);
        viewRepository.Register<FeaturePageShell>(OnboardingWelcomeFeaturePath);

        return serviceProvider;
    }

    private static void RegisterMauiResources(MauiAppBuilder builder)
    {
        builder.ConfigureFonts(fonts =>
        {
            // The second argument is the alias that XAML and code use to refer to the icon font.
            fonts.AddFont("onboardingFontIcons.ttf", "onboardingFontIcons");
        });
    }
}
