// Stand-in for Android.OS.Handler, Binder and the Build members the app head uses (Android host API): a posted action
// runs after its delay on a pool thread (the stand-in has no looper) unless removed first; disposing the handler only
// releases its Java peer, so a posted action still runs, as on a phone.
namespace Android.OS
{
    public class Handler : Java.Lang.Object
    {
        private CancellationTokenSource _posted = new();

        public bool Post(Action action) => PostDelayed(action, 0);

        public bool PostDelayed(Action action, long delayMillis)
        {
            var posted = _posted.Token;
            _ = Task.Delay(TimeSpan.FromMilliseconds(delayMillis), posted)
                .ContinueWith(_ => action(), posted, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.Default);
            return true;
        }

        /// <summary>A null token removes every posted action that has not run yet.</summary>
        public void RemoveCallbacksAndMessages(Java.Lang.Object token) => Interlocked.Exchange(ref _posted, new CancellationTokenSource()).Cancel();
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
