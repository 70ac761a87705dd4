/*
 * Seeds the per-feature rows of a simulated hearing system. The generic creator builds a left and
 * a right entity tagged with the hearing system's Id and Side, and lets the subclass fill both. It
 * then awaits the inserts through IDatabaseFacade one after the other, left first.
 */
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Creation;

/// <summary>
/// Inserts a feature's starting rows for one simulated hearing system.
/// </summary>
public abstract class EntityCreator
{
    public abstract Task InsertEntity();
}

/// <summary>
/// Inserts one row per side, filled by the feature's creator.
/// </summary>
public abstract class EntityCreator<TEntity> : EntityCreator where TEntity : SideEntity, new()
{
    /// <summary>
    /// HearingSystemEntity must already have its Id, because both rows copy that Id when
    /// InsertEntity runs.
    /// </summary>
    protected EntityCreator(IDatabaseFacade databaseFacade, HearingSystemEntity hearingSystemEntity)
    {
        DatabaseFacade = databaseFacade;
        HearingSystemEntity = hearingSystemEntity;
    }

    protected IDatabaseFacade DatabaseFacade { get; }

    protected HearingSystemEntity HearingSystemEntity { get; }

    public override async Task InsertEntity()
    {
        var left = new TEntity { HearingSystem = HearingSystemEntity.Id, Side = Side.Left };
        var right = new TEntity { HearingSystem = HearingSystemEntity.Id, Side = Side.Right };
        // Both rows are filled before either one is inserted, so FillEntity can set values that
        // relate the two sides.
        FillEntity(left, right);
        await DatabaseFacade.InsertAsync(left);
        await DatabaseFacade.InsertAsync(right);
    }

    protected abstract void FillEntity(TEntity left, TEntity right);
}
