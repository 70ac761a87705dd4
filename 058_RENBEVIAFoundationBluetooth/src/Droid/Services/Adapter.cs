using RENBEVIA.Foundation.Bluetooth.Adapter;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

namespace RENBEVIA.Foundation.Bluetooth.Droid.Services
{
    /// <summary>
    /// BLE Plugin Adapter
    /// </summary>
    internal class Adapter : RENBEVIA.Foundation.Bluetooth.Adapter.Adapter
    {
        /// <summary>
        /// ctor
        /// </summary>
        public Adapter(IBluetoothLE bluetoothLe) : base(bluetoothLe)
        {
        }
    }
}
