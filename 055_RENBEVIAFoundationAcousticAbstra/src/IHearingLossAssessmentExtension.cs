/*
 * Drives a hearing loss assessment for a receiver side. It can enter the mode, choose a frequency,
 * play sequences, send keep-alive calls and exit.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Acoustic.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Acoustic.Abstractions
{
    public interface IHearingLossAssessmentExtension : IExtension
    {
        /// <summary>
        /// Enter and Exit take the receiver side before the token, the reverse of the other
        /// methods.
        /// </summary>
        Task<bool> EnterAsync(ReceiverSide receiverSide, CancellationToken cancellationToken);
        Task<bool> ExitAsync(ReceiverSide receiverSide, CancellationToken cancellationToken);
        Task<bool> SetFrequencyAsync(HlaaFrequency hlaaFrequency, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> PlaySequenceAsync(HlaaSequence hlaaSequence, CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> KeepAliveAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
