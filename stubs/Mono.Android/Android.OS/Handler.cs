// Stand-in for Android.OS.Handler, Binder and the Build members the app head uses (Android host API): a posted action
// runs after its delay on a pool thread (the stand-in has no looper); disposing the handler only releases its Java
// peer, so a posted action still runs, as on a phone.
namespace Android.OS
{
    public class Handler : Java.Lang.Object
    {
        public bool Post(Action action) => PostDelayed(action, 0);

        public bool PostDelayed(Action action, long delayMillis)
        {
            _ = Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(_ => action(), TaskScheduler.Default);
            return true;
        }
    }

    /// <summary>A binder handed from a service to the clients bound to it in this process.</summary>
    public class Binder : Java.Lang.Object, IBinder
    {
    }

    public static partial class Build
    {
        public static partial class VERSION
        {
            /// <summary>The API level as text.</summary>
            public static string Sdk => ((int)SdkInt).ToString();
        }
    }
}
