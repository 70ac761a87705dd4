using Component.Permission.Abstractions.Bluetooth;

namespace Component.Permission.Maui.Android.Notifications
{
    public class NotificationsPermissionManager : PermissionManager<Permissions.PostNotifications>, INotificationsPermissionManager
    {
    }
}
