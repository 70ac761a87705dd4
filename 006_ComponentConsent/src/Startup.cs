using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Repositories;
using Component.Consent.Abstraction.Services;
using Component.Consent.Extensions;
using Component.Consent.Repositories;
using Component.Consent.Services;
using Component.Consent.Util;
using Microsoft.Extensions.DependencyInjection;

namespace Component.Consent;

/// <summary>
/// Startup
/// </summary>
internal static class Startup
{
    /// <summary>
    /// ServiceProvider
    /// </summary>
    internal static IServiceProvider ServiceProvider { get; set; }

    /// <summary>
    /// Configures the Services
    /// </summary>
    /// <param name="services">service Collection</param>
    internal static void ConfigureServices(IServiceCollection services)
    {
        //ViewModel Registration
        services.RegisterViewModel();

        // Services Registration
        services.RegisterServices();

        // Built from the same configuration set whose keys are tracked for text version changes in
        // Configure.
        services.AddSingleton<IConfigurationRepository>(sp => new ConfigurationRepository(ConfigurationsUtil.AllConfigurations));
        services.AddSingleton<IFeatureActivationAdapter, FeatureActivationAdapter>();
    }

    /// <summary>
    /// Configures the services
    /// </summary>
    /// <param name="serviceProvider">Service provider</param>
    internal static void Configure(IServiceProvider serviceProvider)
    {
        // Stored before the services are resolved so code started below can reach the container
        // through Startup.ServiceProvider.
        ServiceProvider = serviceProvider;

        var consentTextService = serviceProvider.GetService<IConsentTextService>();
        // Tracking starts its checks in the background, so Configure does not wait for them.
        consentTextService.StartTrackingConsentedTextVersionChange(ConfigurationsUtil.AllConfigurations.Keys.ToArray());

        var consentStatusService = serviceProvider.GetService<IConsentStatusService>();
        // Started without awaiting; Configure returns while pending consents are still being sent.
        _ = consentStatusService.SendPendingConsentsToBackend().FireAndForgetSafeAsync();

        IConsentService consentService = serviceProvider.GetService<IConsentService>();
        // SetConsentedUpid and ResetConsentForInvalidUpid run concurrently and are not ordered
        // against each other.
        _ = consentService.SetConsentedUpid().FireAndForgetSafeAsync();
        _ = consentService.ResetConsentForInvalidUpid().FireAndForgetSafeAsync();
    }
}
