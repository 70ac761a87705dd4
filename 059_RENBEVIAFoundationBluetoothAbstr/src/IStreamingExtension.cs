using System.Diagnostics.CodeAnalysis;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Controls audio streamed into the hearing instruments from bonded accessories: which devices are
/// enabled, the active source and the streaming volume. Reads take a Side and writes take a
/// ReceiverSide. When each instrument holds a different setting, Left stands for both. Writes
/// report failure by returning false.
/// </summary>
public interface IStreamingExtension : IExtension
{
    /// <summary>
    /// Notify when the connection with other device change.
    /// </summary>
    event EventHandler<BondedAccessoriesChangedArgs> DeviceAvailabilityChanged;

    /// <summary>
    /// Disables the streaming device.
    /// </summary>
    /// <param name="streamingDevice">Streaming device</param>
    /// <param name="cancellationToken">Operation Cancellation Token</param>
    /// <param name="receiverSide">The receiver side's hearing instrument where <see cref="Side.Left"/> is also used if each device has a different setting.</param>
    /// <returns><c>true</c> if the device was successfully disabled; otherwise, <c>false</c></returns>
    Task<bool> DisableStreamingDeviceAsync(StreamingDevice streamingDevice, CancellationToken cancellationToken, ReceiverSide receiverSide);

    /// <summary>
    /// Enables the streaming device.
    /// </summary>
    /// <param name="streamingDevice">Streaming device</param>
    /// <param name="cancellationToken">Operation Cancellation Token</param>
    /// <param name="receiverSide">The receiver side's hearing instrument where <see cref="Side.Left"/> is also used if each device has a different setting.</param>
    /// <returns><c>true</c> if the device was successfully enabled; otherwise, <c>false</c></returns>
    Task<bool> EnableStreamingDeviceAsync(StreamingDevice streamingDevice, CancellationToken cancellationToken, ReceiverSide receiverSide);

    /// <summary>
    /// Returns a list of available streaming devices.
    /// </summary>
    /// <param name="side">The requested side of hearing aid. Use <see cref="Side.Left"/> if each device has a different setting.</param>
    /// <param name="cancellationToken">Operation Cancellation Token</param>
    /// <returns>List of streaming devices.</returns>
    ValueTask<BondedAccessories> GetAvailableDevicesAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Gets the highest slider position the streaming volume can take on the requested side. The
    /// IStreamingVolume.SliderValue passed to WriteVolumeAsync is a position on this scale, so read
    /// this value before building a volume to write. Do not assume a fixed maximum. Use Left if
    /// each device has a different setting.
    /// </summary>
    ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Returns the current streaming source.
    /// </summary>
    /// <param name="side">The requested side of hearing aid. Use <see cref="Side.Left"/> if each device has a different setting.</param>
    /// <param name="cancellationToken">Operation Cancellation Token</param>
    /// <returns>Streaming source.</returns>
    ValueTask<StreamingSource> GetSourceAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Gets the current streaming device volume.
    /// </summary>
    /// <param name="side">The requested side of hearing aid. Use <see cref="Side.Left"/> if each device has a different setting.</param>
    /// <param name="cancellationToken">Operation Cancellation Token</param>
    /// <returns>Volume.</returns>
    ValueTask<IStreamingVolume> GetVolumeAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Notifies when the source changes.
    /// </summary>
    event EventHandler<StreamingSourceChangedArgs> SourceChanged;

    /// <summary>
    /// Notifies when the volume changes.
    /// </summary>
    event EventHandler<StreamingVolumeChangedArgs> VolumeChanged;

    /// <summary>
    /// Writes the streaming volume in the hearing aid.
    /// </summary>
    /// <param name="streamingVolume">volume</param>
    /// <param name="cancellationToken">Operation Cancellation Token</param>
    /// <param name="receiverSide">The receiver side's hearing instrument where <see cref="Side.Left"/> is also used if each device has a different setting.</param>
    /// <returns><c>true</c> if the volume was successfully written; otherwise, <c>false</c></returns>
    Task<bool> WriteVolumeAsync(IStreamingVolume streamingVolume, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
