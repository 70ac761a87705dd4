namespace Component.Contracts.Models
{
    /// <summary>
    /// When a local notification shows, repeats and is cancelled.
    /// </summary>
    public class LocalNotificationRequestSchedule
    {
        public DateTime? NotifyTime { get; set; }

        public DateTime? NotifyAutoCancelTime { get; set; }

        public TimeSpan? NotifyRepeatInterval { get; set; }

        public LocalNotificationRepeat RepeatType { get; set; }
    }
}
