/*
 * Turns the phone's Bluetooth adapter on or off through the system BluetoothManager, and reports
 * that such state changes are supported.
 */
using Android.App;
using Android.Bluetooth;
using Android.Content;
using RENBEVIA.Foundation.Bluetooth.Adapter;

namespace RENBEVIA.Foundation.Bluetooth.Droid.Services;

internal class AdapterService : IAdapterService
{
    public bool IsStateChangeSupported()
    {
        return true;
    }

    public void DisableBluetooth()
    {
        var adapter = (Application.Context.GetSystemService(Context.BluetoothService) as BluetoothManager)?.Adapter;
        // Null-conditional access makes this a no-op when the manager or its adapter is
        // unavailable.
        adapter?.Disable();
    }

    public void EnableBluetooth()
    {
        var adapter = (Application.Context.GetSystemService(Context.BluetoothService) as BluetoothManager)?.Adapter;
        adapter?.Enable();
    }
}
