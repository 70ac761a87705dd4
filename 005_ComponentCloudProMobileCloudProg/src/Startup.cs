/*
 * Fills a service collection for the cloud programmer: the BleHearingAidAccess and SignalRClient
 * components register their services first, then this component adds its own as singletons.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Component.CloudProMobile.CloudProgrammer;
public static class Startup
{
    public static void ConfigureServices(IServiceCollection serviceCollection)
    {
        RegisterCloudProMobileComponents(serviceCollection);
        // Running after the component registrations means that if both register the same
        // interface, a single resolve returns this component's registration, because the container
        // uses the last one added.
        RegisterCloudProgrammerServices(serviceCollection);
    }

    private static void RegisterCloudProMobileComponents(IServiceCollection serviceCollection)
    {
        BleHearingAidAccess.Startup.ConfigureServices(serviceCollection);
        SignalRClient.Startup.ConfigureServices(serviceCollection);
    }

    private static void RegisterCloudProgrammerServices(IServiceCollection serviceCollection)
    {
        serviceCollection.AddSingleton<Services.ISemaphoreSlimWrapper, Services.SemaphoreSlimWrapper>();
        serviceCollection.AddSingleton<Services.ICloudConnectionService, Services.CloudConnectionService>();
        // Supplies this component's implementation for an interface declared in the SignalRClient
        // contracts.
        serviceCollection.AddSingleton<SignalRClient.Contracts.IDelayedCallback, Services.DelayedCallback>();
        serviceCollection.AddSingleton<Contracts.ICloudProgrammerService, Services.CloudProgrammerService>();
        serviceCollection.AddSingleton<Services.ICloudProgrammerOptionsProvider, Services.CloudProgrammerOptionsProvider>();
        serviceCollection.AddSingleton<Contracts.IRemoteFittingNotifier, Services.RemoteFittingNotifier>();
    }
}
