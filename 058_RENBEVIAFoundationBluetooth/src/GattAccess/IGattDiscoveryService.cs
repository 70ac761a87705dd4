/*
 * Declares one cancellable GATT service discovery on a device, reporting success as a bool.
 */
using System.Threading;
using System.Threading.Tasks;

namespace RENBEVIA.Foundation.Bluetooth.GattAccess
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    internal interface IGattDiscoveryService
    {
        Task<bool> DiscoverServicesAsync(Device device, CancellationToken cancellationToken);
    }
}
