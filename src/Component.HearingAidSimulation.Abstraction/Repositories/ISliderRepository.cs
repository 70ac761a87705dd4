using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories;

/// <summary>
/// A slider-shaped feature value with its highest position.
/// </summary>
public interface ISliderRepository<T> : IRepository<T>
{
    Task<int> GetMaximalPositionAsync(Side side);
}
