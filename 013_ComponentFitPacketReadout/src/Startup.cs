/*
 * Registers this component's services as singletons, so every consumer shares one polling service,
 * and so one timer, along with one hearing aid access and one readout provider.
 */
namespace Component.FitPacketReadout;

using Interfaces;
using Microsoft.Extensions.DependencyInjection;
using Services;

public static class Startup
{
    public static void ConfigureServices(this IServiceCollection services)
    {
        services.AddSingleton<IFitPacketReadoutService, FitPacketReadoutService>();
        services.AddSingleton<IHistoricFitPacketReadoutService, HistoricFitPacketReadoutService>();
        services.AddSingleton<IDataPollingService, DataPollingService>();
        services.AddSingleton<IHearingAidAccess, HearingAidAccess>();
        services.AddSingleton<IDataReadoutServiceProvider, DataReadoutServiceProvider>();
    }
}
