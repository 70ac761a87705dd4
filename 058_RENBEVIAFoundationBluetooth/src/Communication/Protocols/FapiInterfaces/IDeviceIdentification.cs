/*
 * Declares one async read of a hearing instrument's type for a given side, returned as a raw ulong
 * rather than a model.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces
{
    internal interface IDeviceIdentification
    {
        Task<ulong> GetHiTypeAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
    }
}
