/*
 * Declares an extension contract to query and toggle receiver muting, with a Changed event that
 * passes ReceiverStateChangedArgs to subscribers.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions
{
    public interface IReceiverExtension : IExtension
    {
        event EventHandler<ReceiverStateChangedArgs> Changed;

        ValueTask<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken);

        ValueTask<bool> IsMutedAsync(Side side, CancellationToken cancellationToken);
        /// <summary>
        /// MuteAsync and UnmuteAsync target Left when the receiver side is omitted, whereas the
        /// queries take a Side instead.
        /// </summary>
        Task<bool> MuteAsync(CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Left);
        Task<bool> UnmuteAsync(CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Left);
    }
}
