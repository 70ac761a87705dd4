/*
 * Declares per-side receiver mute handling driven by volumes. UnmuteAsync works from one volume,
 * while UpdateReceiverMuteAsync receives both the current and the target volume.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using XShared = RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal interface IReceiverMuteExtension
    {
        Task UnmuteAsync(Side side, IExtendedVolume volume, CancellationToken cancellationToken);

        Task UpdateReceiverMuteAsync(Side side, IExtendedVolume currentVolume, IExtendedVolume volume, CancellationToken cancellationToken);
    }
}
