/*
 * Registers DataTrackingService as a singleton and the other services as transient, so each
 * resolution gets a new sender, deferred sender or storage service. Storage instances still share
 * their static semaphore.
 */
using Component.Contracts;
using Component.DataCollection.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Component.DataCollection;

public static class Startup
{
    public static void ConfigureServices(IServiceCollection services)
    {
        services.AddSingleton<IDataTrackingService, DataTrackingService>();
        services.AddTransient<IHITelemetryData, HITelemetryData>();
        services.AddTransient<IStorageData, StorageData>();
        services.AddTransient<IDeferredDataSender, DeferredDataSender>();
        services.AddTransient<IDataSender, DataSender>();
        services.AddTransient<IStorageService, DataSenderDbStorageService>();
    }
}
