// Stand-in for Plugin.LocalNotification.NotificationRequest: one local notification.
using Plugin.LocalNotification.AndroidOption;
using Plugin.LocalNotification.iOSOption;

namespace Plugin.LocalNotification
{
    public class NotificationRequest
    {
        public int NotificationId { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string ReturningData { get; set; }

        public NotificationCategoryType CategoryType { get; set; }

        public NotificationImage Image { get; set; } = new();

        public NotificationRequestSchedule Schedule { get; set; }

        public AndroidOptions Android { get; set; } = new();

        public iOSOptions iOS { get; set; } = new();
    }
}
