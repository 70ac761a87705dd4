/*
 * Declares one cancellable connect for a device; unlike IGapService.ConnectAsync it returns no
 * success flag.
 */
using System.Threading;
using System.Threading.Tasks;

namespace RENBEVIA.Foundation.Bluetooth.GapAccess
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    internal interface IManualConnectionService
    {
        Task ConnectAsync(Device device, CancellationToken cancellationToken);
    }
}
