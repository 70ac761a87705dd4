/*
 * Holds the Platform stored for each side. UpdateAsync loads that side's PlatformEntity, replaces
 * its Platform and writes the entity back, GetValue returns the stored value, and per-program
 * support comes from the support matrix's PlatformSupported flag.
 */
namespace Component.HearingAidSimulation.Persistency.Repositories;
using Abstraction.Entities;
using Abstraction.Repositories;
using Abstraction.Repositories.ExtensionRepositories;
using Entities;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Abstraction.Persistency;

internal class PlatformRepository : Repository<PlatformEntity>, IPlatformRepository
{
    public PlatformRepository(IDatabaseFacade database, HearingSystemEntity hearingSystemEntity, IIsSupportedRepository supportedRepository)
        : base(database, hearingSystemEntity, supportedRepository) { }

    public async Task UpdateAsync(Side side, Platform platform)
    {
        // Writing the whole loaded entity back keeps its other fields as they were.
        var entity = await QueryEntityAsync(side);
        entity.Platform = platform;
        await UpdateAsync(entity);
    }

    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        var supportMatrix = await GetSupportMatrix(side, programId);
        return supportMatrix.PlatformSupported;
    }

    public async Task<Platform> GetValue(Side side)
    {
        var platformEntity = await QueryEntityAsync(side);
        return platformEntity.Platform;
    }
}
