/*
 * Declares the per-side main volume contract: the slider repository over IVolume plus two per-side
 * queries, one on independent adjustment and one on decoupling.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// The main volume per side.
/// </summary>
public interface IVolumeRepository : ISliderRepository<IVolume>
{
    Task<bool> CanAdjustIndependentlyAsync(Side side);
    Task<bool> IsDecoupledAsync(Side side);
}
