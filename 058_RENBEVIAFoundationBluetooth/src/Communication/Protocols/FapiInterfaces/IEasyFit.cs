/*
 * Declares EasyFit reads and writes for one side of a hearing system, grouped as get/set pairs for
 * cluster, gain and coupling, plus a reset through SetDefaultAsync; every setter reports its
 * outcome as a bool.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces
{
    internal interface IEasyFit
    {
        /// <summary>
        /// Every method here takes side before the hearing system, the reverse of most interfaces
        /// nearby, and the parameter is named hearing.
        /// </summary>
        Task<EasyFitCluster> GetClusterAsync(Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);

        Task<bool> SetClusterAsync(EasyFitCluster easyFitCluster, Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);

        Task<bool> SetDefaultAsync(Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);

        Task<EasyFitGain> GetGainAsync(Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);

        Task<bool> SetGainAsync(EasyFitGain easyFitGain, Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);

        Task<EasyFitCoupling> GetCouplingAsync(Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);

        Task<bool> SetCouplingAsync(EasyFitCoupling easyFitCoupling, Side side, IHearingSystemInternal hearing, CancellationToken cancellationToken);
    }
}
