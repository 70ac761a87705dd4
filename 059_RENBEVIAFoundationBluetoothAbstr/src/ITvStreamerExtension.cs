using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// This interface extends the streaming capability of hearing device from tv streamer.
/// </summary>
public interface ITvStreamerExtension : IExtension
{
    /// <summary>
    /// Gets a value indicating whether firmware version can be read
    /// </summary>
    /// <param name="side">Requesting side of the hearing device.</param>
    /// <param name="cancellationToken">Operation Cancellation Token.</param>
    /// <returns><c>true</c> if the hearing instrument firmware version can be gotten; otherwise, <c>false</c> when the <paramref name="side"/> is not supported.</returns>
    /// <remarks>Invoke before <see cref="GetFirmwareVersionAsync"/></remarks>
    Task<bool> CanGetFirmwareVersionAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Gets all bonded TV Streamer..
    /// </summary>
    /// <returns>List of bonded TV Streamers.</returns>
    Task<IList<TvStreamer>> GetAllTvStreamerAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Gets firmware version from remote device
    /// </summary>
    /// <returns>firmware version</returns>
    ValueTask<Version> GetFirmwareVersionAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Removes TV Streamer from connected device. 
    /// </summary>
    /// <param name="tvStreamer">TV Streamer.</param>
    Task RemoveTvStreamerAsync(Side side, TvStreamer tvStreamer, CancellationToken cancellationToken);
}
