using Component.Wellbeing.Data.Processing.ViewModels;
using Component.Wellbeing.Data.Processing.ViewModels.DebugPages;
using Microsoft.Extensions.DependencyInjection;

namespace Component.Wellbeing.Data.Processing;

public static class Startup
{
    /// <summary>
    /// Registers the processing of the stored fit packets and the view models of the data pages.
    /// </summary>
    public static void ConfigureServices(IServiceCollection services)
    {
        services.AddSingleton<SyncTimeTrigger>();
        services.AddTransient<LongTermActivityService>();
        services.AddTransient<RawDataViewModel>();
        services.AddTransient<FitbitPackageViewModel>();
        services.AddTransient<SyncReminderDebugPageViewModel>();
        services.AddTransient<LongTermActivityDebugPageViewModel>();
    }

    /// <summary>
    /// From here on each stored readout updates the sync time.
    /// </summary>
    public static void Configure(IServiceProvider serviceProvider)
    {
        serviceProvider.GetRequiredService<SyncTimeTrigger>().Start();
    }
}
