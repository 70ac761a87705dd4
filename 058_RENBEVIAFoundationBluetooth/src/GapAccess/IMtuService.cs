/*
 * Declares one cancellable MTU request for a device; the bool reports the outcome, not the
 * negotiated size.
 */
using System.Threading;
using System.Threading.Tasks;

namespace RENBEVIA.Foundation.Bluetooth.GapAccess
{
    using Device = RENBEVIA.Foundation.Bluetooth.Device.IDevice;

    internal interface IMtuService
    {
        Task<bool> RequestMtuAsync(Device device, CancellationToken cancellationToken);
    }
}
