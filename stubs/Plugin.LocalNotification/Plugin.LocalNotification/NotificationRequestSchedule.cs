// Stand-in for Plugin.LocalNotification.NotificationRequestSchedule: when a notification shows, repeats and is cancelled.
namespace Plugin.LocalNotification
{
    public class NotificationRequestSchedule
    {
        public DateTime? NotifyTime { get; set; }

        public DateTime? NotifyAutoCancelTime { get; set; }

        public TimeSpan? NotifyRepeatInterval { get; set; }

        public NotificationRepeat RepeatType { get; set; }
    }
}
