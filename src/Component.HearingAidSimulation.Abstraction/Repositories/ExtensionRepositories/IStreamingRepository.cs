/*
 * Declares the per-side streaming contract: the slider repository over IStreamingVolume plus
 * events for availability, volume and source changes, and reads and writes of the streaming source
 * and of the bonded accessories.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// Streaming volume, source and bonded accessories per side.
/// </summary>
public interface IStreamingRepository : ISliderRepository<IStreamingVolume>
{
    event EventHandler<SideEventArgs>? DeviceAvailabilityChanged;
    event EventHandler<SideEventArgs>? VolumeChanged;
    event EventHandler<SideEventArgs>? StreamingSourceChanged;
    /// <summary>
    /// Enable and disable each take one side and one device, so covering both sides needs two
    /// calls.
    /// </summary>
    Task DisableStreamingDeviceAsync(Side side, StreamingDevice streamingDevice);
    Task EnableStreamingDeviceAsync(Side side, StreamingDevice streamingDevice);
    Task<BondedAccessories> GetAvailableDevices(Side side);
    Task<StreamingSource> GetStreamingSourceAsync(Side side);
    Task SetStreamingSource(Side side, StreamingSource streamingSource);
    Task SetAvailableDevices(Side side, bool phoneClipAvailable, int numberOfTvBoxes);
}
