/*
 * Intent action strings that the call notifier sets to tell its tap, accept and decline pending
 * intents apart.
 */
namespace DRALADEX.Maui.Models
{
    public class IntentActions
    {
        public const string PushNotificationIntentAction = "PushNotification";
        public static readonly string PushNotificationAcceptActon = "PushNotificationAcceptAction";
        public static readonly string PushNotificationDeclineActon = "PushNotificationDeclineAction";
    }
}
