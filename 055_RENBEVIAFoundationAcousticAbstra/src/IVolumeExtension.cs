/*
 * Reads, per side, whether volume can be adjusted independently, its maximal position and whether
 * it is decoupled, and writes an IVolume to the chosen receiver side; also typed
 * IProgramDependentFeature.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IVolumeExtension : IExtension, IProgramDependentFeature
    {
        ValueTask<bool> CanAdjustIndependentlyAsync(Side side, CancellationToken cancellationToken);
        ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken);
        Task<bool> WriteAsync(IVolume volume, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
