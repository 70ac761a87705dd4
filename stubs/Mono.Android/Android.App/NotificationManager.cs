// Stand-in for Android.App.NotificationManager (Android host API): the do-not-disturb filter in force.
namespace Android.App
{
    public partial class NotificationManager
    {
        public InterruptionFilter CurrentInterruptionFilter { get; set; } = InterruptionFilter.All;

        private readonly Dictionary<int, Notification> _active = new();
        private readonly Dictionary<string, NotificationChannel> _channels = new();

        /// <summary>The notifications shown in the status bar, by id.</summary>
        public IReadOnlyDictionary<int, Notification> ActiveNotifications => _active;

        public void CreateNotificationChannel(NotificationChannel channel) => _channels[channel.Id] = channel;

        public NotificationChannel GetNotificationChannel(string channelId) => _channels.GetValueOrDefault(channelId);

        public void Notify(int id, Notification notification) => _active[id] = notification;

        public void CancelAll() => _active.Clear();
    }

    public enum InterruptionFilter
    {
        All = 1
    }
}
