/*
 * String keys for values stored in intent extras or bundles, such as the call notification id that
 * the call notifier puts on its pending intents.
 */
namespace DRALADEX.Maui.Models
{
    public class BundleKeys
    {
        public const string StartedFromClosedState = "StartedFromClosedState";
        public const string VoipNotificationId = "VoipNotificationID";
        public const string IncomingCallTimeStampInTicks = "IncomingCallTimeStampInTicks";
        public const string NotificationIntentTitle = "Title";
        public const string NotificationIntentMessage = "Message";
        public const string PushNotificationType = "type";
        public const string Payload = "payload";
    }
}
