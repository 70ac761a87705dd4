/*
 * Clears the app's badge count and removes all of its platform notifications.
 */
namespace Component.Telecare.Chat.Services
{
    public interface IPlatformNotificationManager
    {
        void ClearBadgeCount();
        void ClearAllAppNotifications();
    }
}
