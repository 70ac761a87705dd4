// Stand-in for Android.Webkit.WebView (Android host API): the web contents debugging switch; nothing debugs it here.
namespace Android.Webkit
{
    public class WebView : Android.Views.View
    {
        public static bool WebContentsDebuggingEnabled { get; private set; }

        public static void SetWebContentsDebuggingEnabled(bool enabled) => WebContentsDebuggingEnabled = enabled;
    }
}
