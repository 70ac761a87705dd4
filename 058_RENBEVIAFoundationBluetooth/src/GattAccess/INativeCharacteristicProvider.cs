/*
 * Has the same signature as ICharacteristicAccess.GetCharacteristicAsync: it maps an
 * IBleCharacteristic on a device to the plugin's ICharacteristic.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

namespace RENBEVIA.Foundation.Bluetooth.GattAccess
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    internal interface INativeCharacteristicProvider
    {
        Task<ICharacteristic> GetCharacteristicAsync(IBleCharacteristic characteristic, Device device, CancellationToken cancellationToken);
    }
}
