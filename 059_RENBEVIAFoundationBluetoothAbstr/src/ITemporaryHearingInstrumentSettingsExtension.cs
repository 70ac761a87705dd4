using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Exposes functionalities for the temporary hearing instrument settings.
/// </summary>
public interface ITemporaryHearingInstrumentSettingsExtension : IExtension, Shared.Abstractions.Contracts.IProgramDependentFeature
{
    /// <summary>
    /// Notifies when the temporary hearing instrument settings changes.
    /// </summary>
    event EventHandler<TemporaryHearingInstrumentSettingsChangedArgs> Changed;

    /// <summary>
    /// Gets if the temporary hearing instrument settings can be set.
    /// </summary>
    /// <param name="side">Requested side.</param>
    /// <param name="cancellationToken">Operation cancellation token.</param>
    /// <returns>Temporary parameters settings limitations for the specified <paramref name="side"/>.</returns>
    Task<ModeLimitations> CanBeEnabledAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Gets the temporary hearing instrument setting on the requested side. The interface is
    /// program dependent, so the value can differ after a program change. Follow Changed rather
    /// than caching it. Check CanBeEnabledAsync before writing, because active streaming is
    /// reported as a limitation.
    /// </summary>
    ValueTask<TemporaryHearingInstrumentSetting> GetAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Sets the temporary hearing instrument setting.
    /// </summary>
    /// <param name="temporaryHearingInstrumentSetting">Temporary hearing instrument setting.</param>
    /// <param name="cancellationToken">Operation cancellation token.</param>
    /// <param name="receiverSide">The receiver side's hearing instrument where <see cref="Side.Left"/> is also used if each device has a different setting.</param>
    /// <returns><c>true</c> if the setting was successfully written; otherwise, <c>false</c></returns>
    Task<bool> WriteAsync(TemporaryHearingInstrumentSetting temporaryHearingInstrumentSetting, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
