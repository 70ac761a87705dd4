using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

/// <summary>
/// Contract for tinnitus volume per side.
/// </summary>
internal interface ITinnitusVolumeService
{
    int DefaultValue { get; }
    Task<ITinnitusVolume> GetAsync(Side side, CancellationToken cancellationToken);
    Task<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
    Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken);
    Task<bool> IsSupportedInAnyProgram(Side side, CancellationToken cancellationToken);
    /// <summary>
    /// Tells whether the sides can hold different tinnitus values.
    /// </summary>
    Task<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken);
    /// <summary>
    /// The receiver side comes after the token, unlike in ISoundBalanceService.
    /// </summary>
    Task<bool> WriteAsync(ITinnitusVolume tinnitusVolume, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
