/*
 * Contract for CROS volume: a default slider value, HiType and volume per side, the maximum
 * position, availability per side, writing one slider value, and a support check that takes no
 * side, as DirectionalHearingService calls it.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Component.RemoteControl.Enums;


namespace Component.RemoteControl.Contracts.Internals
{
    internal interface ICrosVolumeService
    {
        int DefaultValue { get; }

        Task<HiType> GetHiType(Side side);

        Task<ICrosVolume> GetAsync(Side side, CancellationToken cancellationToken);

        Task<int> GetMaximumPositionAsync(Side side, CancellationToken cancellationToken);

        Task<bool> IsAvailableAsync(Side side, CancellationToken cancellationToken);

        Task<bool> WriteAsync(int sliderValue, CancellationToken cancellationToken);

        Task<bool> IsSupportedAsync();


    }
}
