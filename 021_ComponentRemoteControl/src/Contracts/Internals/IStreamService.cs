/*
 * Defines the internal contract for streaming. It checks whether streaming is ongoing, reads the
 * source, bonded accessories, volume and maximum volume per side, writes the volume, and enables
 * or disables a streaming device. The per-side reads return ValueTask and must be awaited only
 * once.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface IStreamService
{
    /// <summary>
    /// This synchronous overload checks a source the caller already holds; the async overload below
    /// takes no argument.
    /// </summary>
    bool IsStreamingOnGoing(StreamingSource streamingSource);
    Task<bool> IsStreamingOnGoing();
    ValueTask<StreamingSource> GetSourceAsync(Side side, CancellationToken cancellationToken = default);
    ValueTask<BondedAccessories> GetAvailableDevicesAsync(Side side, CancellationToken cancellationToken = default);
    ValueTask<IStreamingVolume> GetVolumeAsync(Side side, CancellationToken cancellationToken = default);
    /// <summary>
    /// Takes a plain int with no side, unlike the per-side volume read.
    /// </summary>
    Task<bool> WriteVolumeAsync(int volumeValue, CancellationToken cancellationToken = default);
    Task<bool> EnableStreamingDeviceAsync(StreamingDevice streamingDevice, CancellationToken cancellationToken = default);
    Task<bool> DisableStreamingDeviceAsync(StreamingDevice streamingDevice, CancellationToken cancellationToken = default);
    ValueTask<int> GetStreamingVolumeMax(Side side, CancellationToken cancellationToken = default);
}
