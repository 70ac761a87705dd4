namespace DRALADEX.Core.Services.Utilities
{
    /// <summary>
    /// The platform's location checks for Bluetooth discovery; the app only registers and creates it.
    /// </summary>
    public interface IBluetoothDiscoveryService
    {
    }
}
