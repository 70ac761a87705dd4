using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// The temporary hearing instrument setting per side.
/// </summary>
public interface IThisRepository : IRepository<TemporaryHearingInstrumentSetting>
{
    Task<ModeLimitations> CanBeEnabledAsync(Side side);
}
