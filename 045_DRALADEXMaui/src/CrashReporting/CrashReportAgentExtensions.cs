using DRALADEX.Maui.Components;
using DRALADEX.Maui.CrashReporting;
using DRALADEX.Maui.Platforms.Android.ApplicationLayer.Bootstrapper;
using Microsoft.Extensions.DependencyInjection;
using Sentry;
using Sentry.Maui;

namespace DRALADEX.Maui
{
    /// <summary>
    /// The app's start in its builder chain: the components' and the app's services, then the crash reports, which
    /// go through the app's <see cref="SentryCrashReportService"/>.
    /// </summary>
    public static class CrashReportAgentExtensions
    {
        /// <summary>
        /// Registers the components, builds the app container (App.Container, BasicLocator) through the platform
        /// bootstrapper and sends every crash event through the crash report service, which the container holds.
        /// </summary>
        public static MauiAppBuilder DefineCrashReportAgent(this MauiAppBuilder builder)
        {
            builder.ConfigureComponentsServices();
            var bootstrapper = new Bootstrapper();
            bootstrapper.Init();
            bootstrapper.Run(builder.Services);
            builder.Services.Configure<SentryMauiOptions>(options =>
                options.SetBeforeSend(@event => SentryCrashReportService.Instance?.BeforeSend(@event) ?? @event));
            return builder;
        }

        /// <summary>
        /// Crash reports carry no personal data of the user.
        /// </summary>
        public static MauiAppBuilder SanitizeSentryValues(this MauiAppBuilder builder)
        {
            builder.Services.Configure<SentryMauiOptions>(options => options.SendDefaultPii = false);
            return builder;
        }
    }
}
