/*
 * Reads, per side, the maximal tinnitus volume position and whether tinnitus volume is decoupled,
 * and writes an ITinnitusVolume to the chosen receiver side; also typed IProgramDependentFeature.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface ITinnitusExtension : IExtension, IProgramDependentFeature
    {
        ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken);
        Task<bool> WriteAsync(ITinnitusVolume tinnitusVolume, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
