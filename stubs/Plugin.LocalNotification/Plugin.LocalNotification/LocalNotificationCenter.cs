// Stand-in for Plugin.LocalNotification.LocalNotificationCenter: a notification center kept in memory.
// A request whose NotifyTime lies ahead stays pending until that time, then counts as delivered; a
// request with the id of an earlier one replaces it. There is no device to ask, so permission is granted.
using Plugin.LocalNotification.EventArgs;

namespace Plugin.LocalNotification
{
    public class LocalNotificationCenter : INotificationService
    {
        private readonly List<NotificationRequest> _requests = new();

        public static INotificationService Current { get; } = new LocalNotificationCenter();

        public event NotificationActionTappedEventHandler NotificationActionTapped;

        public Task<bool> RequestNotificationPermission() => Task.FromResult(true);

        public Task<bool> Show(NotificationRequest request)
        {
            lock (_requests)
            {
                _requests.RemoveAll(r => r.NotificationId == request.NotificationId);
                _requests.Add(request);
            }
            return Task.FromResult(true);
        }

        public bool Clear(params int[] notificationIdList)
        {
            lock (_requests)
                _requests.RemoveAll(r => notificationIdList.Contains(r.NotificationId));
            return true;
        }

        public bool ClearAll()
        {
            lock (_requests)
                _requests.Clear();
            return true;
        }

        public Task<IList<NotificationRequest>> GetDeliveredNotificationList() => List(pending: false);

        public Task<IList<NotificationRequest>> GetPendingNotificationList() => List(pending: true);

        private Task<IList<NotificationRequest>> List(bool pending)
        {
            lock (_requests)
                return Task.FromResult<IList<NotificationRequest>>(_requests.Where(r => IsPending(r) == pending).ToList());
        }

        private static bool IsPending(NotificationRequest request) => request.Schedule?.NotifyTime > DateTime.Now;
    }
}
