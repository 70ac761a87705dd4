// Stand-in for Android.App.Notification and NotificationChannel (Android host API): what a notification
// shows, and the channel it is posted on.
namespace Android.App
{
    public partial class Notification : Java.Lang.Object
    {
        public string ChannelId { get; set; }
        public string Title { get; set; }
        public string Text { get; set; }
        public int SmallIcon { get; set; }
        public PendingIntent ContentIntent { get; set; }
        public bool AutoCancel { get; set; }
    }

    public enum NotificationImportance
    {
        Default = 3,
        High = 4,
        Max = 5
    }

    public partial class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; }
        public bool LightsEnabled { get; private set; }
        public int LightColor { get; set; }
        public long[] VibrationPattern { get; private set; }

        public void EnableLights(bool lights) => LightsEnabled = lights;

        /// <summary>
        /// This stub only stores the pattern, unlike Android, where a non-empty pattern also turns
        /// vibration on for the channel.
        /// </summary>
        public void SetVibrationPattern(long[] pattern) => VibrationPattern = pattern;
    }
}
