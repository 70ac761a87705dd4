namespace DRALADEX.Maui.Services.PushNotification;

/// <summary>
/// Processes remote notifications from platform-specific services.
/// </summary>
public interface IPushNotificationProcessor
{
    /// <summary>
    /// showNotification decides whether the payload is also shown to the user.
    /// </summary>
    void ProcessReceivedPushNotification(
        string payload,
        bool showNotification);
}
