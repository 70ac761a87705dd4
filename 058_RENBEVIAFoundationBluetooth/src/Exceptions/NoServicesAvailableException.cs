namespace RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
internal class NoServicesAvailableException : BluetoothException
{
    /// <summary>
    /// Raised when a connected device has no GATT services, none discovered yet or an empty list.
    /// </summary>
    public NoServicesAvailableException(IReadOnlyList<IService> services)
        : base($"No services available ({services?.Count ?? 0} discovered).")
    {
    }
}
