// Stand-in for Android.Content.Context (Android host API): package info, in-memory shared preferences, storage
// folders, system services, broadcast receivers, started activities (and the phone's own apps that links open) and
// the drawables of the resource table.
using Android.Content.PM;

namespace Android.Content
{
    public partial class Context
    {
        public const string AudioService = "audio";
        public const string NotificationService = "notification";
        public const string BluetoothService = "bluetooth";
        public const string InputMethodService = "input_method";
        public const string VibratorService = "vibrator";

        private static readonly Dictionary<string, object> SystemServices = new();
        private static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> Receivers = new();
        private readonly Dictionary<string, ISharedPreferences> _preferences = new();

        public virtual string PackageName { get; set; } = "com.draladex.app";

        public virtual PackageManager PackageManager { get; set; } = new PackageManager();

        public virtual Android.Content.Res.Resources Resources { get; } = new();

        /// <summary>A drawable of the resource table (art is not shipped: it draws nothing); an unknown id is not found.</summary>
        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => Android.Content.Res.Resources.Holds(id, "drawable")
            ? new Android.Graphics.Drawables.Drawable()
            : throw new Android.Content.Res.Resources.NotFoundException($"Resource ID #0x{id:x}");

        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual Java.IO.File FilesDir => new(System.IO.Path.Combine(Android.OS.Environment.StorageRoot, "data", PackageName ?? "", "files"));

        /// <summary>The app's own folder on shared storage, created on first use as on a phone.</summary>

        public virtual Java.IO.File GetExternalFilesDir(string type)
        {
            var path = System.IO.Path.Combine(Android.OS.Environment.StorageRoot, "Android", "data", PackageName, "files", type ?? "");
            System.IO.Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        /// <summary>The phone's system services are one per process, shared by every context.</summary>
        public virtual object GetSystemService(string name)
        {
            lock (SystemServices)
            {
                if (!SystemServices.TryGetValue(name, out var service))
                {
                    service = name switch
                    {
                        AudioService => new Android.Media.AudioManager(),
                        NotificationService => new Android.App.NotificationManager(),
                        BluetoothService => new Android.Bluetooth.BluetoothManager(),
                        InputMethodService => new Android.Views.InputMethods.InputMethodManager(),
                        VibratorService => new Android.OS.Vibrator(),
                        ActivityService => new Android.App.ActivityManager(),
                        _ => null
                    };
                    if (service != null) SystemServices[name] = service;
                }
                return service;
            }
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            lock (_preferences)
            {
                if (!_preferences.TryGetValue(name, out var preferences))
                {
                    preferences = new SharedPreferences();
                    _preferences[name] = preferences;
                }
                return preferences;
            }
        }

        /// <summary>Receivers are the app's, whichever context registered them; a broadcast reaches each whose filter names its action.</summary>
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (Receivers) Receivers.Add((receiver, filter));
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (Receivers)
            {
                if (Receivers.RemoveAll(r => r.Receiver == receiver) == 0)
                    throw new ArgumentException("Receiver not registered: " + receiver);
            }
        }

        private static readonly List<Intent> Started = new();

        /// <summary>The activities the phone has opened, oldest first.</summary>
        public static IReadOnlyList<Intent> StartedActivities
        {
            get { lock (Started) return Started.ToList(); }
        }

        /// <summary>The links the phone's own apps open: its browser, dialer and mail app. No store is installed.</summary>
        public static readonly string[] OtherApps = ["http", "https", "tel", "mailto"];

        /// <summary>The intent of the phone's own app that a link opened in front of the app, until the user goes back.</summary>
        public static Intent OtherApp { get; set; }

        /// <summary>
        /// The phone opens the activity; from outside an activity the intent must ask for a new task. A link (a view or
        /// dial intent) opens the phone's app that answers it, else no activity is found.
        /// </summary>
        public virtual void StartActivity(Intent intent)
        {
            if (this is not Android.App.Activity && !intent.Flags.HasFlag(ActivityFlags.NewTask))
                throw new Android.Util.AndroidRuntimeException("Calling startActivity() from outside of an Activity context requires the NEW_TASK flag.");
            if (intent.Component == null && intent.Action is Intent.ActionView or Intent.ActionDial)
                OtherApp = OtherApps.Contains(intent.DataString?.Split(':')[0]) ? intent : throw new ActivityNotFoundException($"No Activity found to handle {intent}");
            lock (Started) Started.Add(intent);
            Android.App.Activity.Launch(intent);
        }

        public virtual void SendBroadcast(Intent intent)
        {
            List<BroadcastReceiver> receivers;
            lock (Receivers) receivers = Receivers.Where(r => r.Filter.MatchAction(intent.Action)).Select(r => r.Receiver).ToList();
            foreach (var receiver in receivers)
                receiver.OnReceive(this, intent);
        }
    }

    public enum FileCreationMode
    {
        Private = 0
    }
}
