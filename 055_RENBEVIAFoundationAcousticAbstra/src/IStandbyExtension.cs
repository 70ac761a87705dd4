/*
 * Turns standby on or off for the chosen receiver side, each call reporting its outcome as a bool.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IStandbyExtension : IExtension
    {
        Task<bool> DisableAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> EnableAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
