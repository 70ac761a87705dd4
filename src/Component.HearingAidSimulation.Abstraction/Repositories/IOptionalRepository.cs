using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories;

/// <summary>
/// A feature value that a side may not support or may not be able to read.
/// </summary>
public interface IOptionalRepository<T> : IRepository<T>
{
    Task<bool> CanGetAsync(Side side);

    Task<bool> IsSupportedAsync(Side side);
}
