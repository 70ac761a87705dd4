using System;
using System.Collections.Generic;
using VideoCall.Core.Models;

namespace DRALADEX.Core.Models
{
    /// <summary>
    /// A received push message's data: its type and its payload, under the same keys as the extras of a push
    /// notification's intent.
    /// </summary>
    public class NotificationPayload
    {
        public const string PushNotificationTypeKey = "type";

        public const string PayloadKey = "payload";

        public NotificationPayload(IDictionary<string, string> data, MobilePlatform platform)
        {
            data.TryGetValue(PayloadKey, out var payload);
            Payload = payload;
            PushNotificationType = data.TryGetValue(PushNotificationTypeKey, out var type) && Enum.TryParse(type, out PushNotificationType pushNotificationType)
                ? pushNotificationType
                : PushNotificationType.Undefined;
        }

        public string Payload { get; }

        public PushNotificationType PushNotificationType { get; }

        /// <summary>A known type with a payload.</summary>
        public bool IsValid() => PushNotificationType != PushNotificationType.Undefined && !string.IsNullOrEmpty(Payload);
    }
}
