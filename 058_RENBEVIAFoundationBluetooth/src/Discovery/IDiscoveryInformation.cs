/*
 * Declares the per-device reads made during discovery. Each method takes one discovered device and
 * a cancellation token, and asynchronously yields one property: its sender type, platform, brand,
 * name, HiId, partner id, serial number or side.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Discovery
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    /// <summary>
    /// The device type here is the Bluetooth Device.IDevice aliased above, not the plugin IDevice
    /// that IDiscoveredDevice exposes.
    /// </summary>
    internal interface IDiscoveryInformation
    {
        Task<CrosSenderType> GetCrosSenderInformationAsync(Device device, CancellationToken cancellationToken);

        Task<Platform> GetPlatformAsync(Device device, CancellationToken cancellationToken);

        Task<Brand> ReadBrandInformation(Device device, CancellationToken token);

        Task<string> ReadDeviceNameAsync(Device device, CancellationToken token);

        Task<string> ReadHiIdAsync(Device device, CancellationToken token);

        Task<string> ReadPartnerIdAsync(Device device, CancellationToken token);

        Task<string> ReadSerialNumberAsync(Device device, CancellationToken cancellationToken);

        Task<Side> ReadSideAsync(Device device, CancellationToken cancellationToken);
    }
}
