using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Exposes functionalities for the tinnitus volume.
/// </summary>
public interface ITinnitusExtension : IExtension, Shared.Abstractions.Contracts.IProgramDependentFeature
{
    /// <summary>
    /// Notifies when the Tinnitus volume changes.
    /// </summary>
    event EventHandler<TinnitusVolumeChangedArgs> Changed;

    /// <summary>
    /// Gets the current Tinnitus volume.
    /// </summary>
    /// <param name="side">Requesting side of the hearing device.</param>
    /// <param name="cancellationToken">Operation Cancellation Token.</param>
    /// <returns>Tinnitus volume.</returns>
    ValueTask<ITinnitusVolume> GetAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Gets the highest position the tinnitus volume can take on the requested side. Volumes
    /// written through WriteAsync are positions on this scale. Read the maximum per side rather
    /// than assuming both instruments share it. The feature is program dependent, so read it again
    /// after a program change instead of keeping one value.
    /// </summary>
    ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Indicates if the tinnitus volume is decoupled from the output volume. In this way the
    /// tinnitus volume can be changed independently of the output volume.
    /// </summary>
    /// <param name="side">The requested side of hearing aid. Use <see cref="Side.Left"/> if each device has a different setting.</param>
    /// <param name="cancellationToken">Operation Cancellation Token.</param>
    /// <returns><c>true</c> if the audio output is decoupled from the tinnitus volume; otherwise, <c>false</c></returns>
    ValueTask<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Sets the volume to the Tinnitus.
    /// </summary>
    /// <param name="tinnitusVolume">Volume to be written.</param>
    /// <param name="cancellationToken">Operation Cancellation Token.</param>
    /// <param name="receiverSide">The receiver side's hearing instrument where <see cref="Side.Left"/> is also used if each device has a different setting.</param>
    /// <returns><c>true</c> if the volume was successfully written; otherwise, <c>false</c>.</returns>
    Task<bool> WriteAsync(ITinnitusVolume tinnitusVolume, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
