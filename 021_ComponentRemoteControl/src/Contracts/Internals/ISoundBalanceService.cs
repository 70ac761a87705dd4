/*
 * Defines the internal contract for sound balance. It provides per-side support checks, a default
 * value, reads of the current value and its maximum position, a write, and a feature-status query
 * that takes no side.
 */
using System.Threading;
using System.Threading.Tasks;
using Component.Contracts.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface ISoundBalanceService
{
    Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken = default);
    Task<bool> IsSupportedInAnyProgram(Side side, CancellationToken cancellationToken = default);
    int DefaultValue { get; }
    Task<ISoundBalance> GetAsync(Side side, CancellationToken cancellationToken = default);
    ValueTask<int> GetMaximumPositionAsync(Side side, CancellationToken cancellationToken = default);
    /// <summary>
    /// ReceiverSide has no default here, unlike the tinnitus and volume writes, so every caller
    /// must choose it.
    /// </summary>
    Task<bool> WriteAsync(ISoundBalance soundBalance, ReceiverSide receiverSide, CancellationToken cancellationToken = default);
    Task<FeatureStatus> GetSoundBalanceFeatureStatus();
}
