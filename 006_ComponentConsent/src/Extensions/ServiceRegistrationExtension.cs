/*
 * Adds the consent component's services to the DI container. Shared state and UI services are
 * registered as singletons, and per-use helpers such as the upid, semaphore and consent management
 * services are registered as transients.
 */
using Apps.Component.DataCollection.Apis;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Services;
using Component.Consent.Services;
using Microsoft.Extensions.DependencyInjection;
using System;

namespace Component.Consent.Extensions
{
    public static class ServiceRegistrationExtension
    {
        public static void RegisterServices(this IServiceCollection services)
        {
            services.AddSingleton<IConsentService, ConsentService>();
            services.AddSingleton<IFeatureTrackingCacheService, FeatureTrackingCacheService>();
            services.AddSingleton<IFeatureTrackingService, FeatureTrackingService>();
            services.AddSingleton<IConsentTextService,ConsentTextService>();
            services.AddSingleton<IFittingCountryService,FittingCountryService>();
            services.AddSingleton<IDialogService,DialogService>();
            services.AddSingleton<IConsentStatusService, ConsentStatusService>();
            services.AddTransient<IUpidService, UpidService>();
            // This is transient, so each consumer that resolves ISemaphoreSlimService gets its own
            // instance.
            services.AddTransient<ISemaphoreSlimService, SemaphoreSlimService>();
            services.AddTransient<IConsentManagementService, ConsentManagementService>();
            services.AddSingleton<IDisplayService, DisplayService>();
            // The factory resolves IRestClientService when the Func itself is requested, and each
            // call of that Func creates a new ITelecareApi client. This works even though
            // IRestClientService is registered on the next line, because resolution happens only
            // later.
            services.AddTransient<Func<ITelecareApi>>((x) => x.GetService<IRestClientService>().CreateClient<ITelecareApi>);
            services.AddTransient<IRestClientService, RestClientService>();
        }
    }
}
