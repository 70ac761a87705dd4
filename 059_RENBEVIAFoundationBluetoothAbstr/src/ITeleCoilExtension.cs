using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Abstracts functionality for working with tele coil, which is mechanism for streaming audio data from other devices.
/// </summary>
public interface ITeleCoilExtension : IExtension
{
    /// <summary>
    /// Notifies whether the assistive device is within proximity of the hearing device.
    /// </summary>
    [Obsolete("It turned out that this information is never updated by the hearing aids, so the interface to the hearing aid will be removed. "
            + "As a consequence we will remove this interface without replacement in version 2.0 since we assume to the lack of functionality "
            + "in the past that no one is using that feature anyway.")]
    event EventHandler<TeleCoilDetectedChangedArgs> DetectedStateChanged;

    /// <summary>
    /// Gets whether streamed audio is received from tele coil.
    /// </summary>
    /// <param name="side">Requesting side of the hearing device.</param>
    /// <param name="cancellationToken">Operation Cancellation Token.</param>
    /// <returns>Telecoil state.</returns>
    [Obsolete("It turned out that this information is never updated by the hearing aids, so the interface to the hearing aid will be removed. "
            + "As a consequence we will remove this interface without replacement in version 2.0 since we assume to the lack of functionality "
            + "in the past that no one is using that feature anyway.")]
    ValueTask<TeleCoil> GetDetectedStateAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Gets whether audio is currently streamed from the tele coil on the requested side. The
    /// detection event and getter above are obsolete, so this method and StreamingStateChanged are
    /// the telecoil members to rely on. Use the event to keep a cached state current instead of
    /// polling.
    /// </summary>
    ValueTask<State> GetStreamingStateAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Notifies when the streaming state of the tele coil changes.
    /// </summary>
    event EventHandler<TeleCoilStreamingStateChangedArgs> StreamingStateChanged;
}
