using RENBEVIA.Plugin.BLE;

// The phone's radio (CrossBluetoothLE.Current) is process-wide, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENBEVIA.Foundation.Bluetooth.Tests;

/// <summary>058 as the app's bootstrapper starts it, over the phone's radio stand-in.</summary>
internal static class Foundation
{
    public static T Resolve<T>() where T : class => PhoneRadio.Resolve<T>();

    public static BluetoothLE Radio => PhoneRadio.Radio;
}
