using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Provides functionalities for getting and setting of the hearing aid volume.
/// </summary>
public interface IVolumeExtension: IExtension, Shared.Abstractions.Contracts.IProgramDependentFeature
{
    /// <summary>
    /// Gets whether each side can independently adjust its volume.
    /// </summary>
    /// <param name="side">Requested side.</param>
    /// <param name="cancellationToken">Operation cancellation token.</param>
    /// <returns><c>true</c> if the audio device in the indicated <paramref name="side"/> can have independent volume settings; otherwise, <c>false</c></returns>
    ValueTask<bool> CanAdjustIndependentlyAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Notifies when the volume changes. Only works if the <see cref="CanAdjustIndependentlyAsync"/> is <c>true</c>
    /// </summary>
    event EventHandler<VolumeChangedArgs> Changed;

    /// <summary>
    /// Returns the volume of the device.
    /// </summary>
    /// <param name="side">Requested side of the hearing device.</param>
    /// <param name="cancellationToken">Operation Cancellation Token.</param>
    ValueTask<IVolume> GetAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Gets the highest volume position on the requested side. The IVolume passed to WriteAsync
    /// holds positions on this scale, and the value is read per side because the instruments can
    /// differ. The feature is program dependent, so read the maximum again after a program switch.
    /// Changed only fires when CanAdjustIndependentlyAsync is true, so events may not keep a cached
    /// value current.
    /// </summary>
    ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Indicates if the audio output is decoupled from the tinnitus. In this way the
    /// output volume can be lowered without affecting the tinnitus volume.
    /// </summary>
    /// <param name="side">The requested side of hearing aid. Use <see cref="Side.Left"/> if each device has a different setting.</param>
    /// <param name="cancellationToken">Operation Cancellation Token.</param>
    /// <returns><c>true</c> if the audio output is decoupled from the tinnitus volume; otherwise, <c>false</c></returns>
    ValueTask<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Sets the volume corresponding to the specified side.
    /// </summary>
    /// <param name="volume">Volume to be written.</param>
    /// <param name="cancellationToken">Operation Cancellation Token.</param>
    /// <param name="receiverSide">The receiver side's hearing instrument where <see cref="Side.Left"/> is also used if each device has a different setting.</param>
    /// <returns><c>true</c> if the volume was successfully written; otherwise, <c>false</c>.</returns>
    Task<bool> WriteAsync(IVolume volume, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
