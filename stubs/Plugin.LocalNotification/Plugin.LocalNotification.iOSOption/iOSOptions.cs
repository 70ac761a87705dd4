// Stand-in for Plugin.LocalNotification.iOSOption.iOSOptions: iOS badge, relevance and priority of a notification.
namespace Plugin.LocalNotification.iOSOption
{
    public class iOSOptions
    {
        public bool ApplyBadgeValue { get; set; }

        public double RelevanceScore { get; set; }

        public iOSPriority Priority { get; set; }
    }

    public enum iOSPriority
    {
        Active,
        TimeSensitive
    }
}
