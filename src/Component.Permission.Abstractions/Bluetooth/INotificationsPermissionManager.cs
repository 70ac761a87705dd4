using Component.Permission.Abstractions.Manager;

namespace Component.Permission.Abstractions.Bluetooth
{
    /// <summary>
    /// The phone's permission to post notifications.
    /// </summary>
    public interface INotificationsPermissionManager : IPermissionManager
    {
    }
}
