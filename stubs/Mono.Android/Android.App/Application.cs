// Stand-in for Android.App.Application and Activity (Android host API): the process-wide context.
using Android.Content;

namespace Android.App
{
    public class Application : Context
    {
        public static Context Context { get; set; } = new Application();
    }

    public class Activity : Context
    {
        /// <summary>The view that has the focus in the activity's window, if any.</summary>
        public Android.Views.View CurrentFocus { get; set; }
    }
}
