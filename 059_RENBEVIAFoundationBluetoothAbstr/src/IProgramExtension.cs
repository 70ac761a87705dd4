/*
 * Declares the operations on hearing programs per Side: reading the current ProgramId and the
 * number of programs, and per-program name labels, presence and selectability. WriteAsync writes
 * through a ReceiverSide. Unlike the feature extensions beside it, this interface does not derive
 * from IProgramDependentFeature.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions;

/// <summary>
/// Active hearing program.
/// </summary>
public interface IProgramExtension : IExtension
{
    event EventHandler<ProgramInfoChangedArgs> Changed;

    ValueTask<ProgramId> GetAsync(Side side, CancellationToken cancellationToken = default);

    ValueTask<ProgramNameLabel> GetNameLabelAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

    ValueTask<int> GetNumberOfProgramsAsync(Side side, CancellationToken cancellationToken);

    ValueTask<bool> HasProgramAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

    ValueTask<bool> IsSelectableAsync(Side side, ProgramId programId, CancellationToken cancellationToken);

    Task<bool> WriteAsync(ProgramId programId, CancellationToken cancellationToken, ReceiverSide receiverSide);
}
