using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace DRALADEX.Core.Services.PairingManager
{
    public interface IPairingFacade
    {
        /// <summary>
        /// Scans until cancelled; each found or changed hearing system is handed to the callback.
        /// </summary>
        Task DiscoverAsync(Action<IDiscoveryResult> onDiscoveryResultChanged, CancellationToken cancellationToken);

        Task<bool> PairAsync(IDiscoveryResult discoveryResult, CancellationToken cancellationToken);
    }
}
