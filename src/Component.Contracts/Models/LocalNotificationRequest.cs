using System.Drawing;

namespace Component.Contracts.Models
{
    /// <summary>
    /// A local notification to show now or at <see cref="Schedule"/>; <see cref="ReturningData"/> comes back when it is tapped.
    /// </summary>
    public class LocalNotificationRequest
    {
        public int NotificationId { get; set; }

        public string Title { get; set; }

        public string Body { get; set; }

        public string ReturningData { get; set; }

        public NotificationCategoryType Category { get; set; }

        public string? AppIcon { get; set; }

        public string FeatureIconName { get; set; }

        public Color TextColor { get; set; }

        public LocalNotificationRequestSchedule? Schedule { get; set; }
    }
}
