/*
 * Defines the internal contract for the mode feature. It reads and writes a
 * TemporaryHearingInstrumentSetting per side, stores and reads a favorite mode, and reports
 * limitations. Three events announce state, user and favorite changes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Component.RemoteControl.Helpers.EventArgs;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface IMyModeService
{
    Task<bool> IsFeatureSupportedAsync(CancellationToken cancellationToken = default);
    /// <summary>
    /// Reads the setting for one side; the token defaults, so callers may omit it.
    /// </summary>
    Task<TemporaryHearingInstrumentSetting> GetAsync(Side side, CancellationToken cancellationToken = default);
    event EventHandler<TemporaryHearingInstrumentSettingsChangedArgs> StateChanged;
    event EventHandler<TemporaryHearingInstrumentSettingsChangedArgs> ChangedByUser;
    event EventHandler<FavoriteModeChangedEventArgs> FavoriteModeChanged;
    Task<bool> WriteAsync(TemporaryHearingInstrumentSetting hearingInstrumentSetting, CancellationToken cancellationToken = default);
    /// <summary>
    /// Unlike the other reads and writes, the favorite setter and getter take no cancellation
    /// token, and the setter returns no success flag.
    /// </summary>
    Task SetFavoriteMode(TemporaryHearingInstrumentSetting hearingInstrumentSetting);
    Task<TemporaryHearingInstrumentSetting> GetFavoriteMode();
    Task<ModeLimitations> CanBeEnabledAsync(CancellationToken cancellationToken = default);
}
