// Stand-in for Android.App.NotificationManager (Android host API): the do-not-disturb filter in force and the
// notifications shown; as from Android 8, a notification whose channel was not created is not shown.
namespace Android.App
{
    public partial class NotificationManager
    {
        public InterruptionFilter CurrentInterruptionFilter { get; set; } = InterruptionFilter.All;

        private readonly Dictionary<int, Notification> _active = new();
        private readonly Dictionary<string, NotificationChannel> _channels = new();

        /// <summary>The notifications shown in the status bar, by id.</summary>
        public IReadOnlyDictionary<int, Notification> ActiveNotifications => _active;

        // Creating a channel that exists again changes nothing.
        public void CreateNotificationChannel(NotificationChannel channel) => _channels.TryAdd(channel.Id, channel);

        public NotificationChannel GetNotificationChannel(string channelId) => _channels.GetValueOrDefault(channelId);

        public void Notify(int id, Notification notification)
        {
            if (_channels.ContainsKey(notification.ChannelId ?? ""))
                _active[id] = notification;
        }

        /// <summary>The ids of the notifications that running foreground services show.</summary>
        internal readonly HashSet<int> Foreground = new();

        // As on Android, a foreground service's notification stays until the service leaves the foreground.
        public void CancelAll()
        {
            foreach (var id in _active.Keys.Except(Foreground).ToList())
                _active.Remove(id);
        }
    }

    public enum InterruptionFilter
    {
        All = 1
    }
}
