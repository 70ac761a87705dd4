/*
 * Fills the support matrix of a new simulated hearing system. InsertEntity writes its own rows,
 * one for each side and program, and FillEntity sets every flag.
 */
using Component.HearingAidSimulation.Abstraction.Creation;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Creation;

/// <summary>
/// Inserts the support matrix: every feature is supported on both sides in every program.
/// </summary>
public class SupportCreator : EntityCreator<IsSupportedEntity>
{
    public SupportCreator(
        IDatabaseFacade databaseFacade,
        HearingSystemEntity hearingSystemEntity)
        : base(databaseFacade, hearingSystemEntity)
    {
    }

    public override async Task InsertEntity()
    {
        foreach (var side in new[] { Side.Left, Side.Right })
        {
            // Distinct drops repeats where enum names share a value, and Unknown gets no row.
            foreach (var program in Enum.GetValues<ProgramId>().Distinct().Where(p => p != ProgramId.Unknown))
            {
                var entity = new IsSupportedEntity { HearingSystem = HearingSystemEntity.Id, Side = side, Program = program };
                // The same entity is passed as left and right, so each row is filled once.
                FillEntity(entity, entity);
                await DatabaseFacade.InsertAsync(entity);
            }
        }
    }

    protected override void FillEntity(IsSupportedEntity left, IsSupportedEntity right)
    {
        // Every public bool property of SupportMatrixEntity is set by reflection, so a new bool
        // flag there starts true without a change here. Nullable bool properties are left as they
        // are.
        foreach (var flag in typeof(SupportMatrixEntity).GetProperties().Where(p => p.PropertyType == typeof(bool)))
        {
            flag.SetValue(left, true);
            flag.SetValue(right, true);
        }
    }
}
