/*
 * Binds the shared PermissionManager base to the Android BluetoothScan and BluetoothConnect
 * manifest permissions for the Bluetooth permission contract.
 */
using Component.Permission.Abstractions.Bluetooth;

namespace Component.Permission.Maui.Android.Bluetooth
{
    public class BluetoothPermissionManager : PermissionManager, IBluetoothPermissionManager
    {
        public BluetoothPermissionManager() : base(global::Android.Manifest.Permission.BluetoothScan, global::Android.Manifest.Permission.BluetoothConnect)
        {
        }
    }
}
