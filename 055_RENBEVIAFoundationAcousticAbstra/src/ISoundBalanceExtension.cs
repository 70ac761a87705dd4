/*
 * Reads the maximal sound balance position for one side and writes an ISoundBalance to the chosen
 * receiver side; also typed IProgramDependentFeature.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface ISoundBalanceExtension : IExtension, IProgramDependentFeature
    {
        ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
        Task<bool> WriteAsync(ISoundBalance soundBalance, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
