// Stand-in for Plugin.LocalNotification.LocalNotificationCenter: the plug-in's notification center on Android.
// A request whose NotifyTime lies ahead stays pending until that time; when due it counts as delivered and shows in the
// phone's notification shade on the plug-in's channel. A tap on it opens the app's launcher activity with the request
// in the intent's "Plugin.LocalNotification.RETURN_REQUEST" extra (when LaunchAppWhenTapped) and leaves the shade. A
// request with the id of an earlier one replaces it. Permission is granted.
using Android.App;
using Android.Content;
using Plugin.LocalNotification.EventArgs;

namespace Plugin.LocalNotification
{
    public class LocalNotificationCenter : INotificationService
    {
        private const string ChannelId = "Plugin.LocalNotification.GENERAL";
        private const string ReturnRequest = "Plugin.LocalNotification.RETURN_REQUEST";
        private readonly List<NotificationRequest> _requests = new();
        private readonly Dictionary<int, Timer> _timers = new();

        public static INotificationService Current { get; } = new LocalNotificationCenter();

        /// <summary>
        /// Nothing in this stub raises this event. The plug-in raises it when a tapped
        /// notification's intent is handed to it.
        /// </summary>
        public event NotificationActionTappedEventHandler NotificationActionTapped;

        public Task<bool> RequestNotificationPermission() => Task.FromResult(true);

        public Task<bool> Show(NotificationRequest request)
        {
            lock (_requests)
            {
                Remove(request.NotificationId);
                _requests.Add(request);
                var due = request.Schedule?.NotifyTime is { } time ? time - DateTime.Now : TimeSpan.Zero;
                _timers[request.NotificationId] = new Timer(_ => Deliver(request), null, due > TimeSpan.Zero ? due : TimeSpan.Zero, Timeout.InfiniteTimeSpan);
            }
            return Task.FromResult(true);
        }

        public bool Clear(params int[] notificationIdList)
        {
            lock (_requests)
                foreach (var id in notificationIdList)
                    Remove(id);
            return true;
        }

        public bool ClearAll()
        {
            lock (_requests)
                foreach (var id in _requests.Select(r => r.NotificationId).ToList())
                    Remove(id);
            return true;
        }

        public Task<IList<NotificationRequest>> GetDeliveredNotificationList() => List(pending: false);

        public Task<IList<NotificationRequest>> GetPendingNotificationList() => List(pending: true);

        private void Deliver(NotificationRequest request)
        {
            lock (_requests)
                if (!_requests.Contains(request))
                    return;
            var context = Application.Context;
            var launch = request.Android.LaunchAppWhenTapped ? context.PackageManager.GetLaunchIntentForPackage(context.PackageName) : null;
            launch?.PutExtra(ReturnRequest, System.Text.Json.JsonSerializer.Serialize(request)).AddFlags(ActivityFlags.NewTask | ActivityFlags.SingleTop);
            Manager.CreateNotificationChannel(new NotificationChannel(ChannelId, "General", NotificationImportance.Default));
            // Only the title, description and tap intent reach the shade here. The request's
            // icons, colour, priority and image, which the plug-in applies, are left out.
            var notification = new Notification.Builder(context, ChannelId)
                .SetContentTitle(request.Title)
                .SetContentText(request.Description)
                .SetAutoCancel(true)
                .SetContentIntent(launch == null ? null : PendingIntent.GetActivity(context, request.NotificationId, launch, PendingIntentFlags.Immutable))
                .Build();
            Manager.Notify(request.NotificationId, notification);
        }

        private static NotificationManager Manager => (NotificationManager)Application.Context.GetSystemService(Context.NotificationService);

        private void Remove(int id)
        {
            _requests.RemoveAll(r => r.NotificationId == id);
            if (_timers.Remove(id, out var timer))
                timer.Dispose();
        }

        private Task<IList<NotificationRequest>> List(bool pending)
        {
            lock (_requests)
                return Task.FromResult<IList<NotificationRequest>>(_requests.Where(r => IsPending(r) == pending).ToList());
        }

        private static bool IsPending(NotificationRequest request) => request.Schedule?.NotifyTime > DateTime.Now;
    }
}
