/*
 * Reads and writes the per-side tinnitus slider state of one simulated hearing system through the
 * generic Repository base, which provides per-side lookup, persistence and the support matrix.
 * Every read or write first loads that side's TinnitusEntity with QueryEntityAsync. Values are
 * then copied field by field between the entity and the ITinnitusVolume contract.
 */
using System;
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class TinnitusRepository : Repository<TinnitusEntity>, ITinnitusRepository
{
    public TinnitusRepository(
        IDatabaseFacade database,
        HearingSystemEntity hearingSystem,
        IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository)
    {
    }

    /// <summary>
    /// Support is looked up per side and program in the matrix returned by the base, and only its
    /// TinnitusSupported flag is used.
    /// </summary>
    public async Task<bool> IsSupportedAsync(
        Side side,
        ProgramId programId)
        => (await GetSupportMatrix(side, programId)).TinnitusSupported;

    /// <summary>
    /// Builds a fresh UniversalVolume from the stored slider value and percentage. Either may be
    /// null, since SliderBoundEntity declares both as nullable.
    /// </summary>
    public async Task<ITinnitusVolume> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return new UniversalVolume(entity.SliderValue, entity.Percentage);
    }

    /// <summary>
    /// Load, modify, save: the stored entity is fetched, its two slider fields are overwritten, and
    /// it is written back, so MaximalPosition and IsDecoupled keep their stored values.
    /// </summary>
    public async Task UpdateAsync(Side side, ITinnitusVolume value)
    {
        var entity = await QueryEntityAsync(side);
        entity.SliderValue = value.SliderValue;
        entity.Percentage = value.Percentage;
        // The one-argument UpdateAsync is the base's entity overload, not a recursive call to this
        // two-argument method.
        await UpdateAsync(entity);
    }

    /// <summary>
    /// MaximalPosition is only read here; neither update path in this repository changes it.
    /// </summary>
    public async Task<int> GetMaximalPositionAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.MaximalPosition;
    }

    public async Task<bool> IsDecoupledAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.IsDecoupled;
    }
}
