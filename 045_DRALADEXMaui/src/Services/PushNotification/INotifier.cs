namespace DRALADEX.Maui.Services.PushNotification;

/// <summary>
/// Allows for showing notifications when receiving PN.
/// </summary>
public interface INotifier
{
    /// <summary>
    /// Shows the payload as a notification.
    /// </summary>
    void ShowNotification(string payload);

    void CancelNotification();
}
