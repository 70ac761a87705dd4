/*
 * Writes EasyFit cluster, gain and coupling values, resets to defaults and performs a factory
 * reset, each for a chosen receiver side and each reporting a bool. Each value writer exists
 * twice, once for the obsolete local model type and once for the shared one, so implementations
 * must provide both members of every pair.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Acoustic.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IEasyFitExtension : IExtension
    {
        /// <summary>
        /// Both imported namespaces define these type names, so parameter types are
        /// namespace-qualified to avoid an ambiguous reference; calling this overload raises an
        /// obsolete warning.
        /// </summary>
        [System.Obsolete("Use overload with RENBEVIA.Foundation.Shared.Abstractions.Models.EasyFitCluster")]
        Task<bool> WriteClusterAsync(Models.EasyFitCluster value, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> WriteClusterAsync(Shared.Abstractions.Models.EasyFitCluster value, CancellationToken cancellationToken, ReceiverSide receiverSide);
      
        [System.Obsolete("Use overload with RENBEVIA.Foundation.Shared.Abstractions.Models.EasyFitGain")]
        Task<bool> WriteGainAsync(Models.EasyFitGain value, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> WriteGainAsync(Shared.Abstractions.Models.EasyFitGain value, CancellationToken cancellationToken, ReceiverSide receiverSide);
        
        [System.Obsolete("Use overload with RENBEVIA.Foundation.Shared.Abstractions.Models.EasyFitCoupling")]
        Task<bool> WriteCouplingAsync(Models.EasyFitCoupling value, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> WriteCouplingAsync(Shared.Abstractions.Models.EasyFitCoupling value, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> SetDefaultAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> DoFactoryResetAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
