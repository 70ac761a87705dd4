/*
 * Stores each side's NeleState for one hearing system by loading that side's NeleEntity through
 * the base repository, changing it and writing it back. Support is answered two ways: per program
 * from the base support matrix, and per side from a flag kept on the entity, next to a CanGet
 * flag.
 */
namespace Component.HearingAidSimulation.Persistency.Repositories;
using Abstraction.Entities;
using Abstraction.Repositories;
using Abstraction.Repositories.ExtensionRepositories;
using Entities;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Abstraction.Persistency;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;

internal class NeleRepository : Repository<NeleEntity>, IOptionalRepository<NeleState>
{
    public NeleRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        // The per-program answer comes from the shared support matrix, not from the NeleEntity
        // row.
        var supportMatrix = await GetSupportMatrix(side, programId);
        return supportMatrix.NeleSupported;
    }

    public async Task<NeleState> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.NeleState;
    }

    public async Task UpdateAsync(Side side, NeleState value)
    {
        var entity = await QueryEntityAsync(side);
        // The whole loaded entity is written back, so its other fields keep their stored values.
        entity.NeleState = value;
        await UpdateAsync(entity);
    }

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
}
