// Stand-in for the BLE plugin's radio (the phone's Bluetooth LE hardware): no real radio; the adapter
// reaches only the devices added to it, and the state changes when it is set.
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.EventArgs;

namespace RENBEVIA.Plugin.BLE;

public static class CrossBluetoothLE
{
    private static readonly Lazy<BluetoothLE> Instance = new(() => new BluetoothLE());

    public static IBluetoothLE Current => Instance.Value;
}

public class BluetoothLE : IBluetoothLE
{
    private BluetoothState _state = BluetoothState.On;

    public event EventHandler<BluetoothStateChangedArgs> StateChanged;

    public BluetoothState State
    {
        get => _state;
        set
        {
            var old = _state;
            _state = value;
            if (old != value)
            {
                if (value != BluetoothState.On)
                    foreach (var device in Adapter.Devices.Where(d => d.State == DeviceState.Connected))
                        device.State = DeviceState.Disconnected;
                StateChanged?.Invoke(this, new BluetoothStateChangedArgs(old, value));
            }
        }
    }

    public bool IsAvailable => State != BluetoothState.Unavailable;

    public bool IsOn => State == BluetoothState.On;

    IAdapter IBluetoothLE.Adapter => Adapter;

    public Adapter Adapter { get; } = new();
}
