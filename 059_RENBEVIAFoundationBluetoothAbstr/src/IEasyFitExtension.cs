/*
 * Declares an extension contract for reading and writing three EasyFit values (cluster, gain and
 * coupling), each read by Side and each written with a ReceiverSide that defaults to Left.
 * IsSupportedAsync is the only member here returning ValueTask.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions
{
    public interface IEasyFitExtension : IExtension
    {
        ValueTask<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken);
        Task<EasyFitCluster> GetClusterAsync(Side side, CancellationToken cancellationToken);
        /// <summary>
        /// A caller that omits the receiver side writes to Left, and the bool result is the only
        /// outcome the caller gets back.
        /// </summary>
        Task<bool> SetClusterAsync(EasyFitCluster easyFitCluster, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Left);
        Task<bool> SetDefaultAsync(CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Left);

        Task<EasyFitGain> GetGainAsync(Side side, CancellationToken cancellationToken);
        Task<bool> SetGainAsync(EasyFitGain easyFitGain, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Left);

        Task<EasyFitCoupling> GetCouplingAsync(Side side, CancellationToken cancellationToken);
        Task<bool> SetCouplingAsync(EasyFitCoupling easyFitCoupling, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Left);
    }
}
