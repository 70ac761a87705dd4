using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

/// <summary>
/// Contract for audio streaming: source, paired accessories, volume and device enabling.
/// </summary>
internal interface IStreamService
{
    /// <summary>
    /// Synchronous check against a known source; the overload with no arguments queries the current
    /// state itself.
    /// </summary>
    bool IsStreamingOnGoing(StreamingSource streamingSource);
    Task<bool> IsStreamingOnGoing();
    ValueTask<StreamingSource> GetSourceAsync(Side side, CancellationToken cancellationToken);
    ValueTask<BondedAccessories> GetAvailableDevicesAsync(Side side, CancellationToken cancellationToken);
    ValueTask<IStreamingVolume> GetVolumeAsync(Side side, CancellationToken cancellationToken);
    /// <summary>
    /// The volume is written without a side, unlike the reads, which are per side.
    /// </summary>
    Task<bool> WriteVolumeAsync(int volumeValue, CancellationToken cancellationToken);
    Task<bool> EnableStreamingDeviceAsync(StreamingDevice streamingDevice, CancellationToken cancellationToken);
    Task<bool> DisableStreamingDeviceAsync(StreamingDevice streamingDevice, CancellationToken cancellationToken);
    /// <summary>
    /// Streaming volume maximum per side, read asynchronously.
    /// </summary>
    ValueTask<int> GetStreamingVolumeMax(Side side, CancellationToken cancellationToken);
}
