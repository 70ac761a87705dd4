/*
 * Writes a BabyBoomer setting for the chosen ReceiverSide and reports a bool; the feature is also
 * typed as IProgramDependentFeature.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IBabyBoomerExtension : IExtension, IProgramDependentFeature
    {
        Task<bool> WriteAsync(BabyBoomer babyBoomer, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
