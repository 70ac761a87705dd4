// Stand-in for Microsoft.Maui.MauiApplication and MauiAppCompatActivity (MAUI's Android build): the application builds
// the MauiApp and its IApplication when Android creates the process, and gives the application its handler with the
// app's MAUI context, whose animation manager ticks as the phone's animator does (its animations are off, so each
// animation finishes at once); an activity that Android creates makes the app's window, as MAUI's activity does, whose
// navigation pages get Android's navigation handler, and the activity in front is Platform.CurrentActivity.
using Android.App;
using Android.OS;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Animations;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Handlers;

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
            var handler = new PhoneApplicationHandler(this);
            handler.SetMauiContext(new MauiContext(new PhoneServices(Services)));
            Application.Handler = handler;
            base.OnCreate();
        }

        private sealed class PhoneApplicationHandler(MauiApplication application) : ApplicationHandler
        {
            protected override object CreatePlatformElement() => application;
        }

        /// <summary>The app's services, with the animation manager of this phone.</summary>
        private sealed class PhoneServices(IServiceProvider services) : IServiceProvider, IKeyedServiceProvider
        {
            private readonly IAnimationManager _animations = new AnimationManager(new AnimatorTicker());

            public object GetService(Type serviceType) => serviceType == typeof(IAnimationManager) ? _animations : services.GetService(serviceType);

            public object GetKeyedService(Type serviceType, object serviceKey) => (services as IKeyedServiceProvider)?.GetKeyedService(serviceType, serviceKey);

            public object GetRequiredKeyedService(Type serviceType, object serviceKey) => ((IKeyedServiceProvider)services).GetRequiredKeyedService(serviceType, serviceKey);
        }

        /// <summary>Android's animator: the phone's animator duration scale is off, so animations are not run but finished.</summary>
        private sealed class AnimatorTicker : Ticker
        {
            public AnimatorTicker() => SystemEnabled = false;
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
            var context = new MauiContext(platformApplication.Services);
            var window = (Controls.Window)platformApplication.Application.CreateWindow(new ActivationState(context));
            // The window's handler gives each navigation page it shows (its page, a drawer's detail, a modal page) the
            // navigation handler, which does the page's pushes and pops.
            void Show(Controls.Element element)
            {
                if (element is Controls.NavigationPage { Handler: null } page)
                {
                    var handler = new StackNavigationHandler();
                    handler.SetMauiContext(context);
                    page.Handler = handler;
                }
            }
            foreach (var element in window.GetVisualTreeDescendants().OfType<Controls.Element>())
                Show(element);
            window.DescendantAdded += (_, e) => Show(e.Element);
        }

        /// <summary>Android's navigation handler: it shows the stack a navigation asks for and tells the page the navigation finished.</summary>
        private sealed class StackNavigationHandler() : NavigationViewHandler(Mapper, new CommandMapper<IStackNavigationView, INavigationViewHandler>(CommandMapper)
        {
            [nameof(IStackNavigation.RequestNavigation)] = (_, view, request) => view.NavigationFinished(((NavigationRequest)request).NavigationStack)
        })
        {
            protected override object CreatePlatformView() => new Android.Views.View(Android.App.Application.Context);
        }
    }
}
