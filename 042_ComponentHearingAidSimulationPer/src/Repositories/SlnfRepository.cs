/*
 * Keeps each side's Slnf value in that side's SlnfEntity. Reads return the stored value,
 * UpdateAsync loads the entity, replaces Slnf and writes the whole entity back, and support is
 * answered per program from the support matrix's SlnfSupported flag.
 */
namespace Component.HearingAidSimulation.Persistency.Repositories;
using Abstraction.Entities;
using Abstraction.Repositories;
using Abstraction.Repositories.ExtensionRepositories;
using Entities;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Abstraction.Persistency;

internal class SlnfRepository : Repository<SlnfEntity>, ISlnfRepository
{
    public SlnfRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        var supportMatrix = await GetSupportMatrix(side, programId);
        return supportMatrix.SlnfSupported;
    }

    public async Task<Slnf> GetValue(Side side)
    {
        var entity = await QueryEntityAsync(side);
        return entity.Slnf;
    }

    public async Task UpdateAsync(Side side, Slnf value)
    {
        var entity = await QueryEntityAsync(side);
        entity.Slnf = value;
        await UpdateAsync(entity);
    }

    public async Task<bool> CanGetAsync(Side side)
    {
        // CanGet is a flag stored on the entity row, independent of the per-program SlnfSupported
        // answer, so the two can differ.
        var entity = await QueryEntityAsync(side);
        return entity.CanGet;
    }
}
