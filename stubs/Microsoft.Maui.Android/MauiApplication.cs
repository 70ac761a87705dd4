// Stand-in for Microsoft.Maui.MauiApplication and MauiAppCompatActivity (MAUI's Android build): the application builds
// the MauiApp and its IApplication when Android creates the process; an activity that Android creates makes the app's
// window, as MAUI's activity does, and the activity in front is Platform.CurrentActivity.
using Android.App;
using Android.OS;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;

namespace Microsoft.Maui
{
    public abstract class MauiApplication : Android.App.Application, IPlatformApplication
    {
        protected MauiApplication(IntPtr handle, Android.Runtime.JniHandleOwnership ownership) : base(handle, ownership)
        {
        }

        public static MauiApplication Current { get; private set; }

        public IServiceProvider Services { get; protected set; }

        public IApplication Application { get; protected set; }

        protected abstract Hosting.MauiApp CreateMauiApp();

        public override void OnCreate()
        {
            RegisterActivityLifecycleCallbacks(new CurrentActivityTracker());
            Current = this;
            IPlatformApplication.Current = this;
            Services = CreateMauiApp().Services;
            Application = Services.GetRequiredService<IApplication>();
            base.OnCreate();
        }

        /// <summary>The activity last created, started or resumed is the one in front.</summary>
        private sealed class CurrentActivityTracker : Java.Lang.Object, Android.App.Application.IActivityLifecycleCallbacks
        {
            public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => ApplicationModel.Platform.CurrentActivity = activity;
            public void OnActivityStarted(Activity activity) => ApplicationModel.Platform.CurrentActivity = activity;
            public void OnActivityResumed(Activity activity) => ApplicationModel.Platform.CurrentActivity = activity;
            public void OnActivityPaused(Activity activity) { }
            public void OnActivityStopped(Activity activity) { }
            public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
            public void OnActivityDestroyed(Activity activity) { }
        }
    }

    public class MauiAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var platformApplication = IPlatformApplication.Current;
            platformApplication.Application.CreateWindow(new ActivationState(new MauiContext(platformApplication.Services)));
        }
    }
}
