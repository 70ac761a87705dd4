/*
 * Binds the shared PermissionManager base to the Android PostNotifications manifest permission for
 * the notifications contract.
 */
using Component.Permission.Abstractions.Bluetooth;

namespace Component.Permission.Maui.Android.Notifications
{
    public class NotificationsPermissionManager : PermissionManager, INotificationsPermissionManager
    {
        public NotificationsPermissionManager() : base(global::Android.Manifest.Permission.PostNotifications)
        {
        }
    }
}
