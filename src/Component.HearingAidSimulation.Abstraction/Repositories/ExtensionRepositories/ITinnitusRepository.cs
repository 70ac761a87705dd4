using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// The tinnitus volume per side.
/// </summary>
public interface ITinnitusRepository : ISliderRepository<ITinnitusVolume>
{
    Task<bool> IsDecoupledAsync(Side side);
}
