using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// Side look / narrow focus per side.
/// </summary>
public interface ISlnfRepository : IRepository<Slnf>
{
    Task<bool> CanGetAsync(Side side);
}
