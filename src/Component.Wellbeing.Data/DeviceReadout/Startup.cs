using Microsoft.Extensions.DependencyInjection;

namespace Component.Wellbeing.Data.DeviceReadout;

public static class Startup
{
    /// <summary>
    /// Registers the fit packet readout (013) and the store of what it reads.
    /// </summary>
    public static void ConfigureServices(IServiceCollection services)
    {
        Component.FitPacketReadout.Startup.ConfigureServices(services);
        services.AddSingleton<FitPacketRepository>();
        services.AddSingleton<FitPacketRecorder>();
    }

    /// <summary>
    /// From here on every packet the readout reports is stored.
    /// </summary>
    public static void Configure(IServiceProvider serviceProvider)
    {
        serviceProvider.GetRequiredService<FitPacketRecorder>().Start();
    }
}
