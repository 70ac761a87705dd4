using System.Collections.Generic;

namespace VideoCall.Core.Models
{
    /// <summary>
    /// What a local notification shows and carries: text, badge, timing, type and payload.
    /// </summary>
    public class LocalNotificationArgs
    {
        public string Identifier { get; set; }
        public string Title { get; set; }
        public string BodyText { get; set; }
        public double TimeInterval { get; set; }
        public int BadgeCount { get; set; }
        public bool IsRepeating { get; set; }
        public PushNotificationType Type { get; set; }
        public IDictionary<string, string> Payload { get; set; }
    }
}
