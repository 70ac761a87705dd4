/*
 * Declares two cancellable per-side reads, one for independent and one for program-specific
 * parameters. Each takes the hearing system and an integer checksum and reports success.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Configuration
{
    internal interface IFapiConfigurationReader
    {
        Task<bool> ReadIndependentParameters(Device.IHearingSystemInternal hearingSystem, Side side, int checksum, CancellationToken cancellationToken);

        Task<bool> ReadProgramSpecificParameters(Device.IHearingSystemInternal hearingSystem, Side side, int checksum, CancellationToken cancellationToken);
    }
}
