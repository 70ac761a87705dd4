/*
 * Persists, for each side, the call-control support a simulated device reports, behind the generic
 * optional-value interface typed on CallControlSupport. CanGetAsync and IsSupportedAsync(side)
 * read flags from the side's CallControlEntity, while IsSupportedAsync(side, programId) asks the
 * support matrix for that program. GetValue and UpdateAsync read and replace the
 * CallControlSupport field; the write fetches the entity first and stores it whole through the
 * base UpdateAsync.
 */
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class CallControlRepository : Repository<CallControlEntity>, IOptionalRepository<CallControlSupport>
{
    public CallControlRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public async Task<bool> CanGetAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.CanGet;
    }

    public async Task<bool> IsSupportedAsync(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.IsSupported;
    }

    /// <summary>
    /// Unlike the overload above, the answer depends on the program as well as the side.
    /// </summary>
    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        var supportMatrix = await GetSupportMatrix(side, programId);

        return supportMatrix.CallControlSupported;
    }

    public async Task<CallControlSupport> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);

        return entity.CallControlSupport;
    }

    public async Task UpdateAsync(Side side, CallControlSupport value)
    {
        var entity = await QueryEntityAsync(side);

        entity.CallControlSupport = value;

        await UpdateAsync(entity);
    }
}
