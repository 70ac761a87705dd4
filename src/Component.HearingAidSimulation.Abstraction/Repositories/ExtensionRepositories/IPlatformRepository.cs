using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// The chip platform per side.
/// </summary>
public interface IPlatformRepository : IRepository<Platform>
{
}
