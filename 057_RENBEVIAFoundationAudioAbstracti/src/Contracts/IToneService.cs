using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace RENBEVIA.Foundation.Audio.Abstractions.Contracts
{
    /// <summary>
    /// Represents central functionality to handle tones.
    /// </summary>
    public interface IToneService
    {
        /// <summary>
        /// Sends a broadcast tone
        /// </summary>
        /// <param name="commandId">The command id.</param>
        /// <param name="cancellationToken">The cancellation token to cancel an ongoing operation.</param>
        /// <param name="withSniffSuspendTone">The flag indicating whether to send a sniff suspend tone in front  of the given ID or not.</param>
        /// <returns></returns>
        Task<bool> SendBroadcastToneAsync(byte commandId, CancellationToken cancellationToken, bool withSniffSuspendTone = false);

        /// <summary>
        /// Sends broadcast tones
        /// </summary>
        /// <param name="commandIds">The command IDs.</param>
        /// <param name="cancellationToken">The cancellation token to cancel an ongoing operation.</param>
        /// <param name="withSniffSuspendTone">The flag indicating whether to send a sniff suspend tone in front  of the given ID or not.</param>
        /// <returns></returns>
        Task<bool> SendBroadcastTonesAsync(IEnumerable<byte> commandIds, CancellationToken cancellationToken, bool withSniffSuspendTone = false);

        /// <summary>
        /// Sends acoustics signal with given command ID to target device which is identified by address full qualified Arc commander address.
        /// </summary>
        /// <param name="commandId">The command id.</param>
        /// <param name="fullQualifiedArcAddress">The full qualified Arc address.</param>
        /// <param name="cancellationToken">The cancellation token to cancel an ongoing operation.</param>
        /// <param name="withSniffSuspendTone">The flag indicating whether to send a sniff suspend tone in front  of the given ID or not.</param>
        /// <returns></returns>
        Task<bool> SendToneAsync(byte commandId, byte fullQualifiedArcAddress, CancellationToken cancellationToken, bool withSniffSuspendTone = false);

        /// <summary>
        /// Sends acoustics signal with given command IDs to target device which is identified by address full qualified Arc commander address.
        /// </summary>
        /// <param name="commandIds">The command IDs.</param>
        /// <param name="fullQualifiedArcAddress">The full qualified Arc address.</param>
        /// <param name="cancellationToken">The cancellation token to cancel an ongoing operation.</param>
        /// <param name="withSniffSuspendTone">The flag indicating whether to send a sniff suspend tone in front  of the given ID or not.</param>
        /// <returns></returns>
        Task<bool> SendTonesAsync(IEnumerable<byte> commandIds, byte fullQualifiedArcAddress, CancellationToken cancellationToken, bool withSniffSuspendTone = false);
    }
}
