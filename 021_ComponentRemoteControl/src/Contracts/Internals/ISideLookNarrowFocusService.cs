/*
 * Defines the internal contract for the Slnf setting: a per-side read, two support checks, a
 * write, and an event for user changes.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface ISideLookNarrowFocusService
{
    /// <summary>
    /// Returns a ValueTask, so callers should await it once and not store it for reuse.
    /// </summary>
    ValueTask<Slnf> GetAsync(Side side, CancellationToken cancellationToken = default);
    Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken = default);
    /// <summary>
    /// This overload adds a ProgramId, so support can be checked for a given program on a side.
    /// </summary>
    Task<bool> IsSupportedAsync(ProgramId programId, Side side, CancellationToken cancellationToken = default);
    Task<bool> WriteAsync(Slnf slnf, CancellationToken cancellationToken = default);
    event EventHandler<SlnfChangedArgs> ChangedByUser;
}
