/*
 * Declares an extension contract for speech noise management broadband strength, scoped per
 * ProgramId. The support check and the read take a Side, while the write takes a ReceiverSide.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions
{
    public interface INoiseReductionExtension : IExtension
    {
        ValueTask<bool> IsSupportedAsync(ProgramId programId, Side side, CancellationToken cancellationToken);

        Task<SpeechNoiseManagementBroadbandStrength> GetSpeechNoiseManagementBroadbandStrengthAsync(ProgramId programId, Side side, CancellationToken cancellationToken);

        /// <summary>
        /// ReceiverSide has no default value here, so every caller must name the target side
        /// explicitly.
        /// </summary>
        Task<bool> WriteSpeechNoiseManagementBroadbandStrengthAsync(ProgramId programId, SpeechNoiseManagementBroadbandStrength broadbandStrength, ReceiverSide receiverSide, CancellationToken cancellationToken);
    }
}
