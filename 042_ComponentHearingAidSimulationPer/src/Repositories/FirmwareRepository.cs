/*
 * Stores the firmware Version of each side behind the generic IRepository<Version> interface.
 * GetValue returns the Version field of the side's FirmwareEntity. UpdateAsync fetches that
 * entity, replaces Version and persists it whole. Program-level support is read from the
 * FirmwareSupported flag of the base support matrix.
 */
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class FirmwareRepository : Repository<FirmwareEntity>, IRepository<Version>
{
    public FirmwareRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        var supportMatrix = await GetSupportMatrix(side, programId);

        return supportMatrix.FirmwareSupported;
    }

    public async Task<Version> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.Version;
    }

    public async Task UpdateAsync(Side side, Version value)
    {
        var entity = await QueryEntityAsync(side);

        entity.Version = value;

        await UpdateAsync(entity);
    }
}
