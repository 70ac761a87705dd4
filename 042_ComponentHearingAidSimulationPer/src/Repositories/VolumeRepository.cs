/*
 * Reads and writes the per-side volume slider state of one simulated hearing system through the
 * generic Repository base. Each method first loads that side's VolumeEntity with QueryEntityAsync,
 * and the update path saves it back through the base's entity overload of UpdateAsync.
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

internal class VolumeRepository : Repository<VolumeEntity>, IVolumeRepository
{
    public VolumeRepository(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity, IIsSupportedRepository supportedRepository)
        : base(database, hearingSystemEntity, supportedRepository)
    {
    }

    /// <summary>
    /// Takes the per-side, per-program support matrix from the base and returns only its
    /// VolumeSupported flag.
    /// </summary>
    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
        => (await GetSupportMatrix(side, programId)).VolumeSupported;

    /// <summary>
    /// Returns a new UniversalVolume built from the stored nullable slider value and percentage,
    /// not the entity itself.
    /// </summary>
    public async Task<IVolume> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return new UniversalVolume(entity.SliderValue, entity.Percentage);
    }

    /// <summary>
    /// Only SliderValue and Percentage change. The entity is re-read first so that MaximalPosition,
    /// IsDecoupled and CanAdjustIndependently survive the update.
    /// </summary>
    public async Task UpdateAsync(Side side, IVolume value)
    {
        var entity = await QueryEntityAsync(side);
        entity.SliderValue = value.SliderValue;
        entity.Percentage = value.Percentage;
        // This one-argument call resolves to the base's UpdateAsync for the entity, not to this
        // method.
        await UpdateAsync(entity);
    }

    /// <summary>
    /// Returns the stored maximal slider position, which no method of this repository writes.
    /// </summary>
    public async Task<int> GetMaximalPositionAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.MaximalPosition;
    }

    /// <summary>
    /// Returns the stored per-side flag unchanged; this repository has no method that sets it.
    /// </summary>
    public async Task<bool> CanAdjustIndependentlyAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.CanAdjustIndependently;
    }

    public async Task<bool> IsDecoupledAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.IsDecoupled;
    }
}
