/*
 * Declares the operations on mask mode: reading per Side, checking it with CanGetAsync and
 * CanBeEnabledAsync, and writing through a ReceiverSide. Changed reports updates with
 * MaskModeChangedArgs.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Mask mode (speech behind face masks); support is asked per program.
/// </summary>
public interface IMaskModeExtension : IExtension, IProgramDependentFeature
{
    event EventHandler<MaskModeChangedArgs> Changed;

    Task<ModeLimitations> CanBeEnabledAsync(Side side, CancellationToken cancellationToken);

    ValueTask<bool> CanGetAsync(Side side, CancellationToken cancellationToken);

    ValueTask<MaskMode> GetAsync(Side side, CancellationToken cancellationToken);

    /// <summary>
    /// Unlike the other reads, this one takes an explicit ProgramId besides the side.
    /// </summary>
    ValueTask<bool> IsChannelGainModificationSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

    Task<bool> WriteAsync(MaskMode maskMode, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
