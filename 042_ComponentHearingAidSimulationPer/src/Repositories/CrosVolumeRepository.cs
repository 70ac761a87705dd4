/*
 * Holds the CROS volume of each side, together with its maximal position and the CROS and BiCROS
 * flags. Volume is kept in two entity fields, SliderValue and Percentage. GetValue joins them into
 * a UniversalVolume and UpdateAsync splits them back out. The other getters fetch the side's
 * CrosVolumeEntity and return one field, and program-level support comes from the base support
 * matrix.
 */
using Component.HearingAidSimulation.Abstraction;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class CrosVolumeRepository : Repository<CrosVolumeEntity>, ICrosVolumeRepository
{
    public CrosVolumeRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        var supportMatrix = await GetSupportMatrix(side, programId);
        return supportMatrix.CrosVolumeSupported;
    }

    public async Task<ICrosVolume> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);

        // Whatever ICrosVolume implementation was written, a read always returns a
        // UniversalVolume; for example, writing slider 3 with 50 percent reads back as
        // UniversalVolume(3, 50).
        return new UniversalVolume(entity.SliderValue, entity.Percentage);
    }

    public async Task UpdateAsync(Side side, ICrosVolume value)
    {
        var entity = await QueryEntityAsync(side);

        // Both fields are set before the single UpdateAsync call, so slider value and percentage
        // are stored together.
        entity.SliderValue = value.SliderValue;
        entity.Percentage = value.Percentage;

        await UpdateAsync(entity);
    }

    public async Task<int> GetMaximalPositionAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.MaximalPosition;
    }

    public async Task<bool> IsCrosAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.IsCros;
    }

    public async Task<bool> IsBiCrosAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.IsBiCros;
    }
}
