/*
 * Writes the program rows of a new simulated hearing system by overriding InsertEntity rather than
 * filling one left and right pair, because each side needs several rows.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

/// <summary>
/// Inserts three selectable programs per side; the first is current.
/// </summary>
public class ProgramCreator : EntityCreator<ProgramEntity>
{
    /// <summary>
    /// Each pair links a program slot to its default name label, and adding a pair adds one row per
    /// side.
    /// </summary>
    private static readonly (ProgramId Program, ProgramNameLabel Name)[] Programs =
    {
        (ProgramId.Program1, ProgramNameLabel.Universal),
        (ProgramId.Program2, ProgramNameLabel.NoisyEnvironment),
        (ProgramId.Program3, ProgramNameLabel.Music)
    };

    public ProgramCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    public override async Task InsertEntity()
    {
        foreach (var side in new[] { Side.Left, Side.Right })
        {
            foreach (var (program, name) in Programs)
            {
                // Six rows in all: Program1 Universal, Program2 NoisyEnvironment and Program3
                // Music for Left, then the same three for Right, each tied to the hearing system's
                // Id.
                await DatabaseFacade.InsertAsync(new ProgramEntity
                {
                    HearingSystem = HearingSystemEntity.Id,
                    Side = side,
                    Program = program,
                    DefaultName = name,
                    IsSelectable = true,
                    IsCurrentProgram = program == ProgramId.Program1
                });
            }
        }
    }

    /// <summary>
    /// Left empty because InsertEntity above builds its rows itself and never calls it.
    /// </summary>
    protected override void FillEntity(ProgramEntity left, ProgramEntity right)
    {
    }
}
