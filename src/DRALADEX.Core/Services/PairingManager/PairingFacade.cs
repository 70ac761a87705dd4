/*
 * Gives the pairing screens two steps over the Bluetooth abstractions. Discovery reports results
 * to a callback, and pairing takes one chosen result. Both calls pass straight through, so
 * cancellation and return values behave as the discovery and pairing services define them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// The pairing screens' entry: 058's discovery, then the pairing of the chosen result.
    /// </summary>
    public class PairingFacade : IPairingFacade
    {
        private readonly IDiscovery _discovery;
        private readonly IDraladexPairingService _pairingService;

        public PairingFacade(IDiscovery discovery, IDraladexPairingService pairingService)
        {
            _discovery = discovery;
            _pairingService = pairingService;
        }

        public Task DiscoverAsync(Action<IDiscoveryResult> onDiscoveryResultChanged, CancellationToken cancellationToken)
        {
            return _discovery.DiscoverHearingSystemsAsync(onDiscoveryResultChanged, cancellationToken);
        }

        /// <summary>
        /// Only the result's HearingSystem is paired. A null discoveryResult throws
        /// NullReferenceException before any pairing starts.
        /// </summary>
        public Task<bool> PairAsync(IDiscoveryResult discoveryResult, CancellationToken cancellationToken)
        {
            return _pairingService.PairAsync(discoveryResult.HearingSystem, cancellationToken);
        }
    }
}
