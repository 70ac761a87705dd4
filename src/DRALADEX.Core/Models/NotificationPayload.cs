namespace DRALADEX.Core.Models
{
    /// <summary>
    /// The extras a push notification's intent carries.
    /// </summary>
    public static class NotificationPayload
    {
        public const string PushNotificationTypeKey = "type";

        public const string PayloadKey = "payload";
    }
}
