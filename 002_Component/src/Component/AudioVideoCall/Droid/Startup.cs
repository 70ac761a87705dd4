/*
 * Registers the Android implementations of the call component's services with a
 * dependency-injection collection, so that a provider built from it can resolve each one by its
 * interface. Nearly every registration is a singleton shared for the provider's lifetime. The
 * LiveSwitch services are registered together as a group.
 */
using Component.AudioVideoCall.Droid.LiveSwitch;
using Component.AudioVideoCall.Droid.Services;
using Component.AudioVideoCall.Services.LiveSwitch;
using Component.AudioVideoCall.Services.Platform;
using Component.AudioVideoCall.Services.Utilities;
using Component.AudioVideoCall.Shared.Services;
using Microsoft.Extensions.DependencyInjection;
using VideoCall.Droid.Services;

namespace Component.AudioVideoCall.Droid
{
    public static class Startup
    {
        /// <summary>
        /// True in the demo build, whose call screen shows no hearing-aid status and no remote fitting.
        /// </summary>
        public static bool DemoApp { get; set; }

        /// <summary>
        /// Call this before the provider is built, because registrations added later are not seen
        /// by that provider. Calling it twice adds duplicates, and resolving a single interface
        /// then returns the last registration.
        /// </summary>
        public static void ConfigureServices(IServiceCollection services)
        {
            // Scoped, so each scope created from the provider gets its own manager, unlike the
            // singletons below.
            services.AddScoped<ILocalNotificationManager, VideoCall.Droid.Services.DroidLocalNotificationManager>();
            // The audio contract is met by the null implementation, while platform audio work goes
            // through IPlatformBelroTo below.
            services.AddSingleton<IBelroTo, VideoCall.Droid.Services.NullBelroTo>();
            services.AddSingleton<IRingtoneService, Component.AudioVideoCall.Droid.Services.RingtoneService>();
            services.AddSingleton<IVibrationService, Component.AudioVideoCall.Droid.Services.VibrationService>();
            services.AddSingleton<IPlatformBelroTo, Component.AudioVideoCall.Droid.Services.PlatformBelroTo>();
            services.AddSingleton<IBatteryStatusService, VideoCall.Droid.Services.BatteryStatusService>();
            services.AddSingleton<IPlatformPermissionService, Component.AudioVideoCall.Droid.Services.PlatformPermissionService>();

            //LiveSwitch
            services.AddSingleton<ILiveSwitchAdapter, Shared.Services.LiveSwitchAdapter>();
            services.AddSingleton<ILiveSwitchCertificateService, Shared.Services.LiveSwitchCertificateService>();
            services.AddSingleton<ILiveSwitchContext, Shared.Services.LiveSwitchContext>();
            services.AddSingleton<ILiveSwitchConnectionService, Shared.Services.LiveSwitchConnectionService>();
            services.AddSingleton<ILiveSwitchClientService, Shared.Services.LiveSwitchClientService>();
            // This is the only LiveSwitch implementation taken from the Android namespace; the
            // four above come from the shared layer.
            services.AddSingleton<ILiveSwitchLocalMediaService, Component.AudioVideoCall.Droid.LiveSwitch.LiveSwitchLocalMediaService>();
        }
    }
}
