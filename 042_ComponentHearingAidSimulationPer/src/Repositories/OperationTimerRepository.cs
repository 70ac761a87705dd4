/*
 * Keeps each side's operation time as an unsigned count, read from and written back to that side's
 * OperationTimerEntity through the base repository.
 */
namespace Component.HearingAidSimulation.Persistency.Repositories;
using System;
using Abstraction.Entities;
using Abstraction.Repositories;
using Abstraction.Persistency;
using Entities;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal class OperationTimerRepository : Repository<OperationTimerEntity>, IRepository<uint>
{
    public OperationTimerRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        // Every call throws, so callers must not ask this repository for per-program support.
        throw new NotSupportedException();
    }

    public async Task<uint> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.OperationTime;
    }

    public async Task UpdateAsync(Side side, uint value)
    {
        var entity = await QueryEntityAsync(side);
        // There is no range check here: any uint value is stored as given.
        entity.OperationTime = value;
        await UpdateAsync(entity);
    }
}
