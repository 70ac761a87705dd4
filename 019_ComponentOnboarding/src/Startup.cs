/*
 * Registers OnboardingService as the singleton IOnboardingService and keeps the built service
 * provider in a static property, which stays null until ConfigureOnboardingCore is called.
 */
using Component.Contracts;
using Microsoft.Extensions.DependencyInjection;

namespace Component.Onboarding;

public static class Startup
{

    public static IServiceProvider ServiceProvider { get; private set; } = null!;

    public static void RegisterOnboardingCore(IServiceCollection services)
    {
        services.AddSingleton<IOnboardingService, OnboardingService>();
    }

    public static void ConfigureOnboardingCore(IServiceProvider serviceProvider)
    {
        ServiceProvider = serviceProvider;
    }
}
