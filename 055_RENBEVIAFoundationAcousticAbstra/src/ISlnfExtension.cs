/*
 * Writes an Slnf setting to the chosen receiver side and reports a bool; also typed
 * IProgramDependentFeature.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface ISlnfExtension : IExtension, IProgramDependentFeature
    {
        Task<bool> WriteAsync(Slnf slnf, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
