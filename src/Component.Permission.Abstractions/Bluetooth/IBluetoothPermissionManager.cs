using Component.Permission.Abstractions.Manager;

namespace Component.Permission.Abstractions.Bluetooth
{
    /// <summary>
    /// The phone's permission to scan for and connect to Bluetooth devices.
    /// </summary>
    public interface IBluetoothPermissionManager : IPermissionManager
    {
    }
}
