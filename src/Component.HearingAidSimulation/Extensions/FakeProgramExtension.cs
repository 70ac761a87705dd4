/*
 * Implements the program extension for a simulated hearing system. Queries on the current program,
 * names, count, presence and selectability go to the program repository. WriteAsync makes a
 * program current for each addressed side and raises Changed for each side where that changed the
 * current program.
 */
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Extensions;

/// <summary>
/// Programs of a simulated hearing system, read from its rows (one per side and program, the current
/// one flagged); a written program that differs from the current one is reported through Changed, as
/// an aid reports its new program.
/// </summary>
public class FakeProgramExtension : IProgramExtension
{
    private readonly IProgramRepository _repository;

    public FakeProgramExtension(IProgramRepository repository)
    {
        _repository = repository;
    }

    public event EventHandler<ProgramInfoChangedArgs> Changed;

    public async ValueTask<ProgramId> GetAsync(Side side, CancellationToken cancellationToken = default)
        => await _repository.GetCurrentProgramId(side);

    public async ValueTask<ProgramNameLabel> GetNameLabelAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        => await _repository.GetNameLabelAsync(side, programId);

    public async ValueTask<int> GetNumberOfProgramsAsync(Side side, CancellationToken cancellationToken)
        => await _repository.GetNumberOfProgramsAsync(side);

    public async ValueTask<bool> HasProgramAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        => await _repository.HasProgramAsync(side, programId);

    public async ValueTask<bool> IsSelectableAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        => await _repository.IsSelectableAsync(side, programId);

    public async Task<bool> WriteAsync(ProgramId programId, CancellationToken cancellationToken, ReceiverSide receiverSide)
    {
        foreach (var side in Sides(receiverSide))
        {
            // Taken before UpdateAsync so the comparison is against the old current program; after
            // the update the two would always be equal.
            var stored = await _repository.GetCurrentProgramId(side);
            await _repository.UpdateAsync(side, programId);
            // Writing program B to Both while Left already runs B and Right runs A raises a single
            // Changed, for Right, though both sides are written.
            if (stored != programId)
                Changed?.Invoke(this, new ProgramInfoChangedArgs(side, programId));
        }

        return true;
    }

    /// <summary>
    /// Both expands to Left and then Right; any other receiver side maps to its one side through
    /// ToSide.
    /// </summary>
    private static Side[] Sides(ReceiverSide receiverSide) => receiverSide == ReceiverSide.Both ? [Side.Left, Side.Right] : [receiverSide.ToSide()];
}
