/*
 * Declares an extension contract for hearing-loss assessment. Support is queried by Side, while
 * entering, exiting, keep-alive, frequency and sequence calls target a ReceiverSide, and every
 * member returns a Task of bool.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions
{
    public interface IHearingLossAssessmentExtension : IExtension
    {
        Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken);

        Task<bool> EnterAsync(ReceiverSide receiverSide, CancellationToken cancellationToken);
        Task<bool> ExitAsync(ReceiverSide receiverSide, CancellationToken cancellationToken);

        /// <summary>
        /// SetFrequencyAsync and PlaySequenceAsync default to the Left receiver when no side is
        /// passed.
        /// </summary>
        Task<bool> SetFrequencyAsync(HlaaFrequency hlaaFrequency, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Left);

        Task<bool> PlaySequenceAsync(HlaaSequence hlaaSequence, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Left);

        Task<bool> KeepAliveAsync(ReceiverSide receiverSide, CancellationToken cancellationToken);
    }
}
