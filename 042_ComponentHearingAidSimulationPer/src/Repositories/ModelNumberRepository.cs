/*
 * Stores the model number string of each side behind the generic IRepository<string> interface.
 * GetValue returns the ModelNumber field of the side's ModelNumberEntity. UpdateAsync fetches that
 * entity, replaces the field and persists it whole.
 */
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class ModelNumberRepository : Repository<ModelNumberEntity>, IRepository<string>
{
    public ModelNumberRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    /// <summary>
    /// This always throws NotSupportedException, so program-level support cannot be queried for the
    /// model number.
    /// </summary>
    public Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        throw new NotSupportedException();
    }

    public async Task<string> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.ModelNumber;
    }

    public async Task UpdateAsync(Side side, string value)
    {
        var discoveryInformation = await QueryEntityAsync(side);

        discoveryInformation.ModelNumber = value;

        await UpdateAsync(discoveryInformation);
    }
}
