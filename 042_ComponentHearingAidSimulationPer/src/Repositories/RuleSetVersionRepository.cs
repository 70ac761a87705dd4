/*
 * Stores each side's rule-set Version in that side's RuleSetVersionEntity through the base
 * repository. GetValue and UpdateAsync read and rewrite it asynchronously, per-program support
 * comes from the support matrix, and HasRuleSet answers from a separate flag on the same entity.
 */
namespace Component.HearingAidSimulation.Persistency.Repositories;
using Abstraction.Entities;
using Abstraction.Repositories;
using Abstraction.Repositories.ExtensionRepositories;
using Entities;
using System;
using System.Threading.Tasks;
using Abstraction.Persistency;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

internal class RuleSetVersionRepository : Repository<RuleSetVersionEntity>, IRuleSetVersionRepository
{
    public RuleSetVersionRepository(IDatabaseFacade database, HearingSystemEntity hearingSystem, IIsSupportedRepository isSupportedRepository)
        : base(database, hearingSystem, isSupportedRepository) { }

    public async Task<bool> IsSupportedAsync(Side side, ProgramId programId)
    {
        var supportMatrix = await GetSupportMatrix(side, programId);
        return supportMatrix.RuleSetVersionSupported;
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

    public bool HasRuleSet(Side side)
    {
        // This method is synchronous, so it uses the base QueryEntity instead of QueryEntityAsync;
        // it reads the HasRuleSetVersion flag, not whether Version holds a value.
        var entity = QueryEntity(side);
        return entity.HasRuleSetVersion;
    }
}
