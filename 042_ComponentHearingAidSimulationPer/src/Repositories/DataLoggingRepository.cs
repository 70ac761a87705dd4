/*
 * Gives read access to the unique patient id stored for each side of a simulated hearing system.
 * GetUniquePatientId fetches the side's DataLoggingEntity through the inherited QueryEntityAsync
 * and returns its UniquePatientId field unchanged; the class offers no way to write it.
 */
using Component.HearingAidSimulation.Abstraction.Persistency;
using Component.HearingAidSimulation.Abstraction.Repositories;
using Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;
using Component.HearingAidSimulation.Abstraction.Entities;
using Component.HearingAidSimulation.Persistency.Entities;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Persistency.Repositories;

internal class DataLoggingRepository : Repository<DataLoggingEntity>, IDataLoggingRepository
{
    public DataLoggingRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public async Task<string> GetUniquePatientId(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.UniquePatientId;
    }
}
