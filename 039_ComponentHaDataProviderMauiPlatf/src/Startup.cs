/*
 * Android entry points for the HaDataProvider component. The builder extension runs the shared
 * Maui.Startup setup, adds the Android service implementations and maps CustomSwitch to its native
 * handler. The service-provider extension just forwards to the shared configuration.
 */
using Microsoft.Extensions.Logging;
using Android.Content.Res;
using Android.Graphics;
using AndroidX.AppCompat.Widget;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Handlers;
using Component.HaDataProvider.Maui.Utils;
using Microsoft.Maui.Hosting;
using Component.HaDataProvider.Services;
using Component.HaDataProvider.Utils;

namespace Component.HaDataProvider.Maui.Platforms;
public static class Startup {

    public static MauiAppBuilder AddHaDataProvider(this MauiAppBuilder builder) {
        Maui.Startup.AddHaDataProvider(builder);

        ConfigureServices(builder.Services);

        builder.ConfigureMauiHandlers(hc => {
            hc.AddHandler(typeof(CustomSwitch), typeof(Handlers.CustomSwitchHandler));
        });
        return builder;
    }

    public static IServiceProvider ConfigureHaDataProvider(this IServiceProvider serviceProvider) {
        return Maui.Startup.ConfigureHaDataProvider(serviceProvider);
    }
    private static void ConfigureServices(IServiceCollection services) {

        // Both implementations keep no state of their own, so a single instance can serve every
        // request.
        services.AddSingleton<ISettingPageService, SettingPageService>();
        services.AddSingleton<IPlatformApplicationLaunchHelper, PlatformApplicationLaunchHelper>();

    }

}
