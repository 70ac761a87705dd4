/*
 * A slider repository of ICrosVolume per side, with checks for whether a side is CROS or BiCROS.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// The CROS volume per side.
/// </summary>
public interface ICrosVolumeRepository : ISliderRepository<ICrosVolume>
{
    Task<bool> IsCrosAsync(Side side);
    Task<bool> IsBiCrosAsync(Side side);
}
