/*
 * Declares the headset-mode contract: support and enabled checks per Side, a streaming-state query
 * with its change event, and enable or disable requests.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.HeadsetMode.Abstractions
{
    public interface IHeadsetModeExtension : IExtension
    {
        event EventHandler<bool> StreamingActiveChanged;

        ValueTask<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken);

        ValueTask<bool> IsStreamingActiveAsync(CancellationToken cancellationToken);

        ValueTask<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Unlike the queries, enable and disable take the token first, take a ReceiverSide instead
        /// of a Side, and return Task rather than ValueTask.
        /// </summary>
        Task<bool> EnableAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> DisableAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
