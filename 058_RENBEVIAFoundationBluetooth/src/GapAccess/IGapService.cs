/*
 * Declares cancellable connection steps for a device: connect, disconnect and updating the
 * connection configuration, each reporting its outcome as a bool.
 */
using System.Threading;
using System.Threading.Tasks;

namespace RENBEVIA.Foundation.Bluetooth.GapAccess
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    internal interface IGapService
    {
        Task<bool> ConnectAsync(Device device, CancellationToken cancellationToken);

        Task<bool> DisconnectAsync(Device device, CancellationToken cancellationToken);

        Task<bool> UpdateConnectionConfigurationAsync(Device device, CancellationToken cancellationToken);
    }
}
