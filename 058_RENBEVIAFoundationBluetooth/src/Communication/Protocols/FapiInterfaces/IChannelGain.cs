/*
 * Declares a single write of the channel-gain mask mode to one side of a hearing system, reporting
 * the outcome as a bool.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces
{
    internal interface IChannelGain
    {
        Task<bool> WriteChannelGainMaskModeAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
