/*
 * A repository of MaskMode per side with enable limitations and a read check. It also tells
 * whether channel gains can be modified in a given program.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.HearingAidSimulation.Abstraction.Repositories.ExtensionRepositories;

/// <summary>
/// The mask mode per side.
/// </summary>
public interface IMaskModeRepository : IRepository<MaskMode>
{
    Task<ModeLimitations> CanBeEnabledAsync(Side side);
    Task<bool> CanGetAsync(Side side);
    Task<bool> IsChannelGainModificationSupportedAsync(Side side, ProgramId programId);
}
