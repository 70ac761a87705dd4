/*
 * Turns per-activity lifecycle callbacks into app-wide resume and sleep calls on the lifecycle
 * observer resolved from the locator. OnCreate starts the startup time measurement if none is
 * active, builds MAUI, publishes this instance in static fields, registers for activity callbacks
 * and reports OnStart. Started and resumed activities join a tracked list, and paused, stopped and
 * destroyed activities leave it. Two flags make OnResume fire only when the list goes from empty
 * to non-empty, and OnSleep only on the reverse.
 */
using Android.App;
using Android.Content;
using Component.Benchmark;
using Microsoft.Maui;
using RENBEVIA.Foundation.LifeCycle;
using System;
using System.Collections.Generic;
using System.Linq;
using RENBEVIA.Foundation.Locator.Basic;

namespace DRALADEX.Maui
{
    /// <summary>
    /// DRALADEX application that reports the activity lifecycle to the lifecycle observer.
    /// </summary>
    [Application]
    public class RTApplication : MauiApplication, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// MainActivity's Initialize overwrites _currentActivity and AppContext with itself.
        /// </summary>
        public static Activity _currentActivity { get; set; }

        public static Context AppContext { get; set; }

        private ILifeCycleObserver _lifecycleObserver;

        /// <summary>
        /// Holds each activity at most once. Start adds an activity, the following resume is a
        /// no-op, and the first pause, stop or destroy removes it.
        /// </summary>
        private readonly List<Activity> _activeActivities = new();

        private bool _didResume;
        private bool _didSleep;

        public static RTApplication AppInstance { get; private set; }

        public static string _command { get; set; }

        public static int _value { get; set; }

        public static string result { get; set; }

        public RTApplication(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        protected override Microsoft.Maui.Hosting.MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();

        public override void OnCreate()
        {
            if (!StartupTime.IsActive)
            {
                StartupTime.StartMeasurement("Start");
            }

            base.OnCreate();

            AppInstance = this;
            AppContext = this;
            this.ResolveContainerObjects();
            this.RegisterActivityLifecycleCallbacks(this);

            // Reported once per process, before any activity callback can lead to OnResume.
            _lifecycleObserver.OnStart();
        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            this.UnregisterActivityLifecycleCallbacks(this);
        }

        #region IActivityLifecycleCallbacks

        public void OnActivityCreated(Activity activity, Android.OS.Bundle savedInstanceState)
        {
        }

        public void OnActivityDestroyed(Activity activity)
        {
            this.RemoveActiveActivity(activity);
        }

        public void OnActivityPaused(Activity activity)
        {
            this.RemoveActiveActivity(activity);
        }

        public void OnActivityResumed(Activity activity)
        {
            this.AddActiveActivity(activity);
        }

        public void OnActivitySaveInstanceState(Activity activity, Android.OS.Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
            this.AddActiveActivity(activity);
        }

        public void OnActivityStopped(Activity activity)
        {
            this.RemoveActiveActivity(activity);
        }

        #endregion IActivityLifecycleCallbacks

        #region ManagedReferences

        private void ResolveContainerObjects()
        {
            _lifecycleObserver = RENBEVIA.Foundation.Locator.Basic.BasicLocator.CurrentBasic.Resolve<ILifeCycleObserver>();
        }

        private void AddActiveActivity(Activity activity)
        {
            if (!_activeActivities.Contains(activity))
            {
                _activeActivities.Add(activity);
            }
            this.UpdateLifeCycleObserver();
        }

        private void RemoveActiveActivity(Activity activity)
        {
            if (_activeActivities.Contains(activity))
            {
                _activeActivities.Remove(activity);
            }
            this.UpdateLifeCycleObserver();
        }

        /// <summary>
        /// Because a pause already removes an activity, moving from activity A to B first empties
        /// the list (A pauses, OnSleep) and then refills it (B starts, OnResume). Repeated
        /// callbacks in the same state call nothing, because the flags already match.
        /// </summary>
        private void UpdateLifeCycleObserver()
        {
            // App comes alive.
            if (_activeActivities.Any() && !_didResume)
            {
                _didResume = true;
                _didSleep = false;
                _lifecycleObserver.OnResume();
            }
            // All activities are inactive.
            else if (!_activeActivities.Any() && !_didSleep)
            {
                _didResume = false;
                _didSleep = true;
                _lifecycleObserver.OnSleep();
            }
        }

        #endregion ManagedReferences
    }
}
