// Stand-in for Android.App.Activity's lifecycle (Android host API): whoever starts an activity (StartActivity, or the
// start program standing in for the launcher) runs it through create, start and resume; the application's lifecycle
// callbacks hear each step, as on a phone; a finished activity is then paused, stopped and destroyed. A single-task or
// single-top activity that is already running gets the new intent instead of a second instance. The user can remove
// the app's task from the recent apps.
using Android.Content;
using Android.OS;

namespace Android.App
{
    public partial class Activity
    {
        private static readonly List<Activity> Running = new();

        /// <summary>The activities created and not finished, oldest first.</summary>
        public static IReadOnlyList<Activity> RunningActivities
        {
            get { lock (Running) return Running.ToList(); }
        }

        public Context BaseContext => this;

        public Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; }

        public Android.Views.IWindowManager WindowManager { get; } = new Android.Views.WindowManager();

        private bool _finished;
        private bool _started;

        /// <summary>
        /// The user removes the app's task from the recent apps: its activities finish and the services it runs hear of
        /// it; the process lives on.
        /// </summary>
        public static void RemoveTask()
        {
            var root = RunningActivities.FirstOrDefault()?.Intent;
            foreach (var activity in RunningActivities.Reverse())
                activity.Finish();
            Service.TaskRemoved(root);
        }

        /// <summary>The phone takes a finished activity down after the step in hand: paused and stopped if it was shown, then destroyed.</summary>
        public void Finish()
        {
            if (_finished) return;
            _finished = true;
            lock (Running) Running.Remove(this);
            var shown = _started;
            void TearDown()
            {
                if (shown)
                {
                    PerformPause();
                    PerformStop();
                }
                OnDestroy();
                Dispatch(c => c.OnActivityDestroyed(this));
            }
            if (SynchronizationContext.Current is { } main)
                main.Post(_ => TearDown(), null);
            else
                TearDown();
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public void PerformCreate(Bundle savedInstanceState)
        {
            lock (Running) Running.Add(this);
            OnCreate(savedInstanceState);
            Dispatch(c => c.OnActivityCreated(this, savedInstanceState));
        }

        public void PerformStart()
        {
            _started = true;
            OnStart();
            Dispatch(c => c.OnActivityStarted(this));
        }

        public void PerformResume()
        {
            OnResume();
            Dispatch(c => c.OnActivityResumed(this));
        }

        public void PerformPause()
        {
            OnPause();
            Dispatch(c => c.OnActivityPaused(this));
        }

        public void PerformStop()
        {
            OnStop();
            Dispatch(c => c.OnActivityStopped(this));
        }

        public void PerformNewIntent(Intent intent) => OnNewIntent(intent);

        /// <summary>The answer of an activity started for a result (such as a settings screen) comes back here.</summary>
        public void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);

        private static void Dispatch(Action<Application.IActivityLifecycleCallbacks> step)
        {
            if (Application.Context is Application application)
                application.DispatchActivityLifecycle(step);
        }

        /// <summary>Opens the activity an intent names, as the phone does for StartActivity and a sent PendingIntent.</summary>
        internal static void Launch(Intent intent)
        {
            if (intent.Component == null || !typeof(Activity).IsAssignableFrom(intent.Component) || intent.Component.IsAbstract)
                return;

            // An activity of the app comes in front of any other app.
            Context.OtherApp = null;
            var attribute = (ActivityAttribute)Attribute.GetCustomAttribute(intent.Component, typeof(ActivityAttribute));
            if (attribute?.LaunchMode is Android.Content.PM.LaunchMode.SingleTask or Android.Content.PM.LaunchMode.SingleTop
                || intent.Flags.HasFlag(ActivityFlags.SingleTop))
            {
                var running = RunningActivities.LastOrDefault(a => a.GetType() == intent.Component);
                if (running != null)
                {
                    running.OnNewIntent(intent);
                    return;
                }
            }

            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            activity.PerformCreate(null);
            if (activity._finished) return;
            activity.PerformStart();
            activity.PerformResume();
        }
    }

    public enum Result
    {
        Canceled = 0,
        Ok = -1
    }

    public sealed partial class ActivityAttribute
    {
        public bool MainLauncher { get; set; }

        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
    }

    /// <summary>Declares the application class in the manifest.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    /// <summary>Declares the intents a component answers in the manifest.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) => Actions = actions;

        public string[] Actions { get; }

        public string[] Categories { get; set; }

        public string DataScheme { get; set; }
    }
}
