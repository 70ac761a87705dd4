/*
 * Mutes or unmutes the chosen receiver side, each call reporting its outcome as a bool.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IReceiverExtension : IExtension
    {
        Task<bool> MuteAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> UnmuteAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
