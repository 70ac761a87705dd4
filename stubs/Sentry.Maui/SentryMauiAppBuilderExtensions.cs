// Stand-in for Sentry.Maui's UseSentry (Sentry's MAUI integration, not served): registers the options and starts the
// served Sentry SDK with them when the app is built, as the integration does; the SDK does the event work.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Sentry;
using Sentry.Maui;

namespace Microsoft.Maui.Hosting
{
    public static class SentryMauiAppBuilderExtensions
    {
        public static MauiAppBuilder UseSentry(this MauiAppBuilder builder) => builder.UseSentry(_ => { });

        public static MauiAppBuilder UseSentry(this MauiAppBuilder builder, Action<SentryMauiOptions> configureOptions)
        {
            builder.Services.Configure(configureOptions);
            builder.Services.AddSingleton<IMauiInitializeService, SentryMauiInitializer>();
            return builder;
        }

        private sealed class SentryMauiInitializer : IMauiInitializeService
        {
            public void Initialize(IServiceProvider services) =>
                SentrySdk.Init(services.GetRequiredService<IOptions<SentryMauiOptions>>().Value);
        }

    }
}
