using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// The phone's Bluetooth adapter: whether it is there and on, and when it is switched on or off.
/// </summary>
public interface IAdapter
{
    event EventHandler<AdapterState> AdapterStateChanged;

    bool BluetoothAvailable { get; }

    bool BluetoothIsOn { get; }

    ValueTask<bool> IsBluetoothTurnedOnAsync(CancellationToken cancellationToken = default);
}
