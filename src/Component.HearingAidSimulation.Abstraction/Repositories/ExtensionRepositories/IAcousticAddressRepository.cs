/*
 * A repository of AcousticAddress values per side. Its capability queries come in pairs:
 * ARC-specific names alongside the generic CanGet, CanWrite and IsSupported forms.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// The acoustic (ARC) address per side.
/// </summary>
public interface IAcousticAddressRepository : IRepository<AcousticAddress>
{
    Task<bool> CanGetArcAddressAsync(Side side);
    Task<bool> CanGetAsync(Side side);
    Task<bool> CanWriteArcAddressAsync(Side side);
    Task<bool> CanWriteAsync(Side side);
    Task<bool> IsArcFeatureSupportedAsync(Side side);
    Task<bool> IsSupportedAsync(Side side);
}
