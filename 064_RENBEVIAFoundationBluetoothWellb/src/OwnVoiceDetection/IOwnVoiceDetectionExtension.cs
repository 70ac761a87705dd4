/*
 * Asks one side of the hearing system about own voice detection, answering yes or no for support,
 * enabled state and training outcome, each cancellable.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Wellbeing.OwnVoiceDetection
{
    internal interface IOwnVoiceDetectionExtension
    {
        ValueTask<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken);

        ValueTask<bool> GetOwnVoiceDetectionEnabledAsync(Side side, CancellationToken cancellationToken);

        ValueTask<bool> GetOwnVoiceDetectionTrainingSuccessfulAsync(Side side, CancellationToken cancellationToken);
    }
}
