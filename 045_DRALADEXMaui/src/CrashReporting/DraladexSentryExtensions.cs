/*
 * Adds Sentry crash reporting to the MAUI builder, samples every trace, and passes each event
 * through the crash report service before it is sent.
 */
using Sentry;
using Sentry.Maui;

namespace DRALADEX.Maui.CrashReporting;

public static class DraladexSentryExtensions
{
    public static MauiAppBuilder ConfigureSentry(this MauiAppBuilder builder)
    {
        return builder.UseSentry(options =>
        {
            // Set Sentry configuration options
            options.Dsn = "<sentry-dsn>";
            options.TracesSampleRate = 1.0;
            options.StackTraceMode = StackTraceMode.Enhanced;
            options.AutoSessionTracking = true;
            options.SetBeforeSend((@event) => BeforeSend(@event));
        });
    }

    private static SentryEvent BeforeSend(SentryEvent @event)
    {
        // When Instance resolves to null, the event is sent unchanged.
        return SentryCrashReportService.Instance?.BeforeSend(@event) ?? @event;
    }
}
