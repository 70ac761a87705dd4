using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.PairingManager
{
    public interface IDraladexPairingService
    {
        /// <summary>
        /// Bonds and connects the aids; true when the pairing is stored and the hearing system is
        /// the app's current one.
        /// </summary>
        Task<bool> PairAsync(IHearingSystem hearingSystem, CancellationToken cancellationToken);

        /// <summary>
        /// Keeps acoustic aids that answered their pairing tone and makes them the app's current
        /// hearing system.
        /// </summary>
        Task PairAsync(RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem hearingSystem, CancellationToken cancellationToken);
    }
}
