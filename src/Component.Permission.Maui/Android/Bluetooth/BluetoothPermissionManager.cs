using Component.Permission.Abstractions.Bluetooth;

namespace Component.Permission.Maui.Android.Bluetooth
{
    public class BluetoothPermissionManager : PermissionManager<Permissions.Bluetooth>, IBluetoothPermissionManager
    {
    }
}
