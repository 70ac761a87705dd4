// Stand-in for Android.App.Application and Activity (Android host API): the process-wide context.
using Android.Content;

namespace Android.App
{
    public partial class Application : Context
    {
        public static Context Context { get; set; } = new Application();
    }

    public partial class Activity : Context
    {
        /// <summary>The view that has the focus in the activity's window, if any.</summary>
        public Android.Views.View CurrentFocus { get; set; }

        public Java.Lang.Class Class => new(GetType());

        /// <summary>
        /// Opens the activity as StartActivity does; no result comes back here. The phone's own prompt to switch
        /// Bluetooth on (REQUEST_ENABLE) shows as a dialog over the activity until its user answers: Allow switches it
        /// on and the asking activity hears Ok; Deny, or back, leaves it off and the activity hears Canceled.
        /// </summary>
        public void StartActivityForResult(Intent intent, int requestCode)
        {
            if (intent.Action != Android.Bluetooth.BluetoothAdapter.ActionRequestEnable || EnableBluetooth == null)
            {
                StartActivity(intent);
                return;
            }

            var prompt = new AlertDialog.Builder(this)
                .SetTitle("Bluetooth permission request")
                .SetMessage("An app wants to turn on Bluetooth.")
                .SetNegativeButton("Deny", (_, _) => OnActivityResult(requestCode, Result.Canceled, null))
                .SetPositiveButton("Allow", (_, _) =>
                {
                    EnableBluetooth();
                    OnActivityResult(requestCode, Result.Ok, null);
                })
                .Create();
            prompt.CancelEvent += (_, _) => OnActivityResult(requestCode, Result.Canceled, null);
            prompt.Show();
        }

        /// <summary>Switches the phone's Bluetooth on; the phone sets it.</summary>
        public static Action EnableBluetooth { get; set; }

        /// <summary>The stand-in has one thread for the UI: the action runs at once.</summary>
        public void RunOnUiThread(Action action) => action();

        /// <summary>The intent that started the activity.</summary>
        public Intent Intent { get; set; }

        public Android.Views.Window Window { get; } = new();

        /// <summary>The view the activity shows.</summary>
        public Android.Views.View ContentView { get; set; }

        /// <summary>The layout is inflated when its app ships it (an embedded layout/NAME.xml); otherwise the host sets the view.</summary>
        public void SetContentView(int layoutResId) => ContentView = Android.Views.LayoutInflater.Inflate(this, layoutResId) ?? ContentView;

        public Android.Views.View FindViewById(int id) => ContentView?.FindViewById(id);

        public T FindViewById<T>(int id) where T : Android.Views.View => FindViewById(id) as T;

        public void FinishAndRemoveTask() => Finish();

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        public virtual void OnBackPressed() => FinishAndRemoveTask();

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
        }
    }

    /// <summary>Declares an activity in the manifest.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }
}
