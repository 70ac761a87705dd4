using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// Data-logging values per side.
/// </summary>
public interface IDataLoggingRepository : IRepository
{
    Task<string> GetUniquePatientId(Side side);
}
