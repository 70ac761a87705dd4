using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// The rule-set version per side.
/// </summary>
public interface IRuleSetVersionRepository : IRepository<Version>
{
    bool HasRuleSet(Side side);
}
