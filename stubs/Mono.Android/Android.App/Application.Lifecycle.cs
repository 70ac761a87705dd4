// Stand-in for Android.App.Application's process start and activity lifecycle callbacks (Android host API): the
// application Android creates is the process's context, and its registered callbacks hear every activity's steps.
using Android.OS;

namespace Android.App
{
    public partial class Application
    {
        private readonly List<IActivityLifecycleCallbacks> _lifecycleCallbacks = new();

        public Application()
        {
        }

        /// <summary>Android creates the application first; from then on it is the process's context.</summary>
        public Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) => Context = this;

        public virtual void OnCreate()
        {
        }

        public virtual void OnTerminate()
        {
        }

        public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            lock (_lifecycleCallbacks) _lifecycleCallbacks.Add(callback);
        }

        public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback)
        {
            lock (_lifecycleCallbacks) _lifecycleCallbacks.Remove(callback);
        }

        internal void DispatchActivityLifecycle(Action<IActivityLifecycleCallbacks> step)
        {
            List<IActivityLifecycleCallbacks> callbacks;
            lock (_lifecycleCallbacks) callbacks = _lifecycleCallbacks.ToList();
            foreach (var callback in callbacks) step(callback);
        }

        public interface IActivityLifecycleCallbacks
        {
            void OnActivityCreated(Activity activity, Bundle savedInstanceState);
            void OnActivityDestroyed(Activity activity);
            void OnActivityPaused(Activity activity);
            void OnActivityResumed(Activity activity);
            void OnActivitySaveInstanceState(Activity activity, Bundle outState);
            void OnActivityStarted(Activity activity);
            void OnActivityStopped(Activity activity);
        }
    }
}
