/*
 * An optional repository of BabyBoomer per side; CanBeEnabledAsync returns the ModeLimitations for
 * enabling it on a side.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// The baby-boomer mode per side.
/// </summary>
public interface IBabyBoomerRepository : IOptionalRepository<BabyBoomer>
{
    Task<ModeLimitations> CanBeEnabledAsync(Side side);
}
