using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Shows, lists and clears the app's local notifications; tells when the user acts on one.
    /// </summary>
    public interface ILocalNotificationService
    {
        event EventHandler<LocalNotificationActionEventArgs>? LocalNotificationActionHandler;

        Task<bool> EnableLocalPushNotifications();

        Task<bool> ShowNotification(LocalNotificationRequest? notificationRequest);

        bool ClearNotifications(int[] notificationIds);

        bool ClearAllNotifications();

        Task<IList<LocalNotificationRequest>> GetAllDeliveredNotifications();

        Task<IList<LocalNotificationRequest>> GetAllPendingNotifications();
    }
}
