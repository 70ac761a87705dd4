/*
 * Reads, for one side, the maximal CROS volume position and whether the device is CROS or BiCROS,
 * and writes an ICrosVolume to the chosen receiver side. Reads take a Side; the write takes a
 * ReceiverSide after the token, and the feature is also typed IProgramDependentFeature.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface ICrosVolumeExtension : IExtension, IProgramDependentFeature
    {
        ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsBiCrosAsync(Side side, CancellationToken cancellationToken);
        ValueTask<bool> IsCrosAsync(Side side, CancellationToken cancellationToken);
        Task<bool> WriteAsync(ICrosVolume crosVolume, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
