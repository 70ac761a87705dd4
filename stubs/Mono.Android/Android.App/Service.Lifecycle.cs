// Stand-in for Android.App.Service's lifecycle (Android host API): a service started or bound through a context is
// created once per type, gets its start commands and binds, and shows its foreground notification through the
// NotificationManager until it stops.
using Android.Content;
using Android.OS;

namespace Android.App
{
    public abstract partial class Service
    {
        private static readonly Dictionary<Type, Service> Running = new();

        private int _foregroundId;

        /// <summary>The service of this type that runs now, or null.</summary>
        public static Service GetRunning(Type type)
        {
            lock (Running) return Running.GetValueOrDefault(type);
        }

        public virtual IBinder OnBind(Intent intent) => null;

        public virtual void OnRebind(Intent intent)
        {
        }

        public virtual void OnDestroy()
        {
        }

        public virtual void OnTaskRemoved(Intent rootIntent)
        {
        }

        /// <summary>The app's task was removed from the recent apps: each running service hears of it.</summary>
        internal static void TaskRemoved(Intent rootIntent)
        {
            List<Service> running;
            lock (Running) running = Running.Values.ToList();
            foreach (var service in running)
                service.OnTaskRemoved(rootIntent);
        }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public void StartForeground(int id, Notification notification, Android.Content.PM.ForegroundService foregroundServiceType)
        {
            _foregroundId = id;
            NotificationManager.Foreground.Add(id);
            NotificationManager.Notify(id, notification);
        }

        public void StopForeground(bool removeNotification)
        {
            NotificationManager.Foreground.Remove(_foregroundId);
            if (removeNotification && _foregroundId != 0) NotificationManager.Cancel(_foregroundId);
            _foregroundId = 0;
        }

        /// <summary>The service stops; while a client is bound to it, it lives on, as on a phone.</summary>
        public void StopSelf()
        {
            if (_bindings == 0) Destroy();
        }

        private void Destroy()
        {
            lock (Running)
            {
                if (!Running.Remove(GetType())) return;
            }
            StopForeground(true);
            OnDestroy();
        }

        private NotificationManager NotificationManager => (NotificationManager)GetSystemService(NotificationService);

        /// <summary>The running service of the intent's type, created and started on first use.</summary>
        internal static Service Obtain(Intent intent)
        {
            Service service;
            lock (Running)
            {
                if (Running.TryGetValue(intent.Component, out service)) return service;
                service = (Service)Activator.CreateInstance(intent.Component);
                Running[intent.Component] = service;
            }
            service.OnCreate();
            return service;
        }

        private int _startId;
        private int _bindings;
        private IBinder _binder;

        internal void Start(Intent intent) => OnStartCommand(intent, 0, Interlocked.Increment(ref _startId));

        /// <summary>The binder is made on the first bind and handed to every later client.</summary>
        internal IBinder Bind(Intent intent)
        {
            _bindings++;
            return _binder ??= OnBind(intent);
        }
    }

    public sealed partial class ServiceAttribute
    {
        public Android.Content.PM.ForegroundService ForegroundServiceType { get; set; }
    }

    public enum StartCommandResult
    {
        NotSticky = 2,
        Sticky = 1
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2
    }
}
