/*
 * Looks up and stores rows of the support matrix directly through the database facade, one
 * IsSupportedEntity per hearing system, side and program. Get filters on all three keys and throws
 * when no row matches. Update and UpdateAsync pass the given value to the facade's update, and
 * InsertAsync passes it to the facade's insert.
 */
using System.Threading.Tasks;
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Persistency.Core;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class IsSupportedRepository : IIsSupportedRepository
{
    private readonly IDatabaseFacade _database;

    public IsSupportedRepository(IDatabaseFacade database)
    {
        _database = database;
    }

    public async Task<IsSupportedEntity> Get(int hearingSystem, Side side, ProgramId program)
    {
        // Side.NONE is rejected with InvalidSideException before any query runs.
        if (side == Side.NONE)
        {
            throw new InvalidSideException(side);
        }

        // Side and program are compared by their int values on both sides of the filter.
        var repositoryPath = await _database.FirstOrDefaultAsync<IsSupportedEntity>(x => x.HearingSystem == hearingSystem && (int)x.Side == (int)side
            && (int)x.Program == (int)program);

        // A missing row raises EntityNotFoundException naming the hearing system, program and
        // side, so callers never receive null from Get.
        if (repositoryPath is null)
        {
            throw new EntityNotFoundException($"Could not find Entity '{typeof(IsSupportedEntity).FullName}' for hearing system id {hearingSystem}" +
                $"with program id = {(int)program} ({program}) and  side = {(int)side} ({side})");
        }

        return repositoryPath;
    }

    public Task Update(IsSupportedEntity entity)
    {
        return UpdateAsync(entity);
    }

    public Task UpdateAsync(object value)
    {
        return _database.UpdateAsync(value);
    }

    public Task InsertAsync(object value)
    {
        return _database.InsertAsync(value);
    }
}
