using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

namespace RENBEVIA.Foundation.Bluetooth.GattAccess
{
    /// <summary>
    /// Maps a Plugin.BLE characteristic back to the internal descriptor of this layer.
    /// </summary>
    internal interface ICharacteristicsConverter
    {
        /// <summary>
        /// Converts an ICharacteristic to a BleCharacteristic
        /// </summary>
        /// <param name="iCharacteristic"> ICharacteristic to convert </param>
        /// <returns> BleCharacteristic </returns>
        IBleCharacteristic ToBleCharacteristic(ICharacteristic iCharacteristic);
    }
}
