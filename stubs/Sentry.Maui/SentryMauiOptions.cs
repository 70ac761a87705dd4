// Stand-in for Sentry.Maui.SentryMauiOptions (Sentry's MAUI integration, not served): the options of the served Sentry
// SDK, set by UseSentry's callback and by any later Configure<SentryMauiOptions> of the app's builder.
namespace Sentry.Maui
{
    public class SentryMauiOptions : SentryOptions
    {
    }
}
