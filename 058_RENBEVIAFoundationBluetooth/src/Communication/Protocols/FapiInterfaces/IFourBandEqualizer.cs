/*
 * Declares writing four equalizer bands to one side of a hearing system, with the same signature
 * as IAdvancedCommandProtocol.WriteFourBandEqualizerAsync.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces
{
    internal interface IFourBandEqualizer
    {
        Task<bool> WriteFourBandEqualizerAsync(EqualizerBands equalizerBands, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
