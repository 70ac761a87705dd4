/*
 * Defines the internal contract for the mask feature. It covers a support check, reading and
 * writing the MaskMode value, a limitations query and an enable-state read. Three events report
 * changes, and the first two share MaskModeChangedArgs, so one handler can serve both.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Component.RemoteControl.Enums;
using Component.RemoteControl.Helpers.EventArgs;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface IMaskService
{
    event EventHandler<MaskModeChangedArgs> MaskModeStateChanged;
    event EventHandler<MaskModeChangedArgs> MaskModeStateChangedByUser;
    event EventHandler<MaskEnableStatusChangedEventArgs> MaskEnableStateChanged;
    Task<bool> IsFeatureSupportedAsync(CancellationToken cancellationToken);
    Task<bool> WriteAsync(MaskMode maskMode, CancellationToken cancellationToken);
    Task<MaskMode> GetAsync(CancellationToken cancellationToken);
    Task<ModeLimitations> CanBeEnabledAsync(CancellationToken cancellationToken);
    /// <summary>
    /// This is the only synchronous member, so it takes no cancellation token and returns the
    /// enable state directly.
    /// </summary>
    MaskEnableStatus GetMaskEnableState();
}
