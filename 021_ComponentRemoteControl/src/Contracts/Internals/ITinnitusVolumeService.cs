/*
 * Defines the internal contract for tinnitus volume. It provides a default value, per-side reads
 * of the value and maximum position, support and decoupling checks, and a write.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface ITinnitusVolumeService
{
    int DefaultValue { get; }
    Task<ITinnitusVolume> GetAsync(Side side, CancellationToken cancellationToken = default);
    Task<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken = default);
    Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken = default);
    Task<bool> IsSupportedInAnyProgram(Side side, CancellationToken cancellationToken = default);
    Task<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken = default);
    /// <summary>
    /// Both trailing parameters are optional; receiverSide defaults to ReceiverSide.Both, so a
    /// caller that omits it passes Both.
    /// </summary>
    Task<bool> WriteAsync(ITinnitusVolume tinnitusVolume, CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);
}
