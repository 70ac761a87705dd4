/*
 * Defines the internal volume contract. It provides default and default-maximum values, per-side
 * checks for independent adjustment, availability and decoupling, per-side reads of the value and
 * maximum position, and a write.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Contracts.Internals;

internal interface IVolumeService
{
    int DefaultVolumeValue { get; }
    int DefaultMaxVolumeValue { get; }
    Task<bool> CanAdjustIndependentlyAsync(Side side, CancellationToken cancellationToken = default);
    Task<IVolume> GetAsync(Side side, CancellationToken cancellationToken = default);
    Task<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken = default);
    Task<bool> IsAvailableAsync(Side side, CancellationToken cancellationToken = default);
    /// <summary>
    /// The write takes a slider value with no side; receiverSide defaults to ReceiverSide.Both, and
    /// the token comes before it.
    /// </summary>
    Task<bool> WriteAsync(int sliderValue, CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);
    Task<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken = default);
}
