/*
 * Reads per-side battery facts, namely whether the battery is rechargeable and which system sound
 * signals low battery, and writes a status tone to the chosen receiver side.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IBatteryExtension : IExtension
    {
        ValueTask<bool> IsRechargeableAsync(Side side, CancellationToken cancellationToken);
        Task<bool> WriteStatusToneAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
        ValueTask<SystemSoundIndicator> GetLowBatteryIndicatorAsync(Side side, CancellationToken cancellationToken);
    }
}
