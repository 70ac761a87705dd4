/*
 * Declares the steps of a hearing-loss assessment on one side of a hearing system: enter and exit,
 * choose a frequency, play a sequence and a keep-alive call, each reporting success as a bool.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols.FapiInterfaces
{
    internal interface IHearingLossAssessment
    {
        /// <summary>
        /// The interface imposes no order, so only the caller sequences EnterAsync, the calls in
        /// between and ExitAsync.
        /// </summary>
        Task<bool> EnterAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> ExitAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> SetFrequencyAsync(HlaaFrequency hlaaFrequency, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> PlaySequenceAsync(HlaaSequence hlaaSequence, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);

        Task<bool> KeepAliveAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
