/*
 * Registers BluetoothPermissionManager as a singleton IBluetoothPermissionManager, so every
 * consumer of the service provider shares one instance.
 */
using Component.Permission.Abstractions.Bluetooth;
using Microsoft.Extensions.DependencyInjection;

namespace Component.Permission.Maui.Android.Bluetooth
{
    public static class BluetoothPermissionInitializer
    {
        public static void Init(IServiceCollection services)
        {
            services.AddSingleton<IBluetoothPermissionManager, BluetoothPermissionManager>();
        }
    }
}
