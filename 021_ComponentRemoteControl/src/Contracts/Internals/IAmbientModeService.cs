/*
 * Contract to check ambient mode support, read the mode for a side, write it, and subscribe to
 * state changes and to changes made by the user. Cancellation tokens default to none.
 */
using Component.RemoteControl.Enums;
using Component.RemoteControl.Helpers.EventArgs;
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals
{
    internal interface IAmbientModeService
    {
        Task<bool> IsFeatureSupportedAsync(CancellationToken cancellationToken = default);
        Task<AmbientMode> GetAsync(Side side, CancellationToken cancellationToken = default);
        Task<bool> WriteAsync(AmbientMode ambientMode, CancellationToken cancellationToken = default);
        event EventHandler<AmbientModeEventArgs> StateChanged;
        event EventHandler<AmbientModeEventArgs> ChangedByUser;
    }
}
