using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories;

/// <summary>
/// Writes rows of the simulation's database.
/// </summary>
public interface IRepository
{
    Task InsertAsync(object value);

    Task UpdateAsync(object value);
}

/// <summary>
/// Reads and writes one feature value per side.
/// </summary>
public interface IRepository<T> : IRepository
{
    Task<bool> IsSupportedAsync(Side side, ProgramId programId);

    Task<T> GetValue(Side side);

    Task UpdateAsync(Side side, T value);
}
