using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Manages the acoustic signals in the hearing device - Volume messages, Change program
/// messages, Mode messages, etc. 
/// </summary>
public interface ISystemIndicatorExtension : IExtension
{
    /// <summary>
    /// Indicates whether the device is capable of playing indicator sounds.
    /// </summary>
    /// <param name="side">The device side to request.</param>
    /// <param name="cancellationToken">Operation Cancellation Token.</param>
    /// <returns><c>true</c> if the audio device in the indicated <paramref name="side"/> can play indicator sounds; otherwise, <c>false</c></returns>
    Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Play indicator sound.
    /// </summary>
    /// <param name="indicatorSound">The indicator sound to play.</param>
    /// <param name="cancellationToken">Operation Cancellation Token.</param>
    /// <param name="receiverSide">The receiver side's hearing instrument where <see cref="Side.Left"/> is also used if each device has a different setting.</param>
    /// <returns><c>true</c> if operation succeed; otherwise, <c>false</c>.</returns>
    Task<bool> PlayAsync(IndicatorSound indicatorSound, CancellationToken cancellationToken, ReceiverSide receiverSide);

    /// <summary>
    /// Play indicator sound.
    /// </summary>
    /// <param name="indicatorId">The indicator sound to play.</param>
    /// <param name="cancellationToken">Operation Cancellation Token.</param>
    /// <param name="receiverSide">The receiver side's hearing instrument where <see cref="Side.Left"/> is also used if each device has a different setting.</param>
    /// <returns><c>true</c> if operation succeeded; otherwise, <c>false</c>.</returns>
    Task<bool> PlayAsync(byte indicatorId, CancellationToken cancellationToken, ReceiverSide receiverSide);

    /// <summary>
    /// Set the loudness for the system sounds.
    /// </summary>
    /// <param name="loudness">Desired loudness.</param>
    /// <param name="receiverSide">The receiver side's hearing instrument where <see cref="Side.Left"/> is also used if each device has a different setting.</param>
    /// <param name="cancellationToken">Operation Cancellation Token.</param>
    /// <returns><c>true</c> if the loudness was successfully written; otherwise, <c>false</c>.</returns>
    Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness loudness, ReceiverSide receiverSide, CancellationToken cancellationToken);
}
