namespace VideoCall.Core.Models
{
    /// <summary>
    /// Kind of a push or local notification, sent with it as its "type".
    /// </summary>
    public enum PushNotificationType
    {
        Incoming,
        Undefined,
        Voip,
        Chat,
        LessonsNotification,
        RemoteFittingNotification,
        // The call's notification is shown as Voip and cancelled as VideoCall: one notification, two names.
        VideoCall = Voip
    }
}
