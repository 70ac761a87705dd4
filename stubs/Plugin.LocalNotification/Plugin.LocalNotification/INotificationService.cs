// Stand-in for Plugin.LocalNotification.INotificationService: the device's notification center.
using Plugin.LocalNotification.EventArgs;

namespace Plugin.LocalNotification
{
    public interface INotificationService
    {
        event NotificationActionTappedEventHandler NotificationActionTapped;

        Task<bool> RequestNotificationPermission();

        Task<bool> Show(NotificationRequest request);

        bool Clear(params int[] notificationIdList);

        bool ClearAll();

        Task<IList<NotificationRequest>> GetDeliveredNotificationList();

        Task<IList<NotificationRequest>> GetPendingNotificationList();
    }
}
