/*
 * Reads and writes each category's daily target and its enabled flag through the configuration
 * service, choosing the keys by category. Reads go straight through and are not cached, so callers
 * always see the stored values.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.Interfaces;

namespace Component.Wellbeing.NormeVan.Services;

/// <summary>
/// Keeps the targets under the NormeVan configuration keys (steps, movement and wearing time; the
/// social tiles show levels instead, see WellbeingValues).
/// </summary>
public class TargetService : ITargetService
{
    private readonly IConfigurationService _configurationService;

    public TargetService(IConfigurationService configurationService)
    {
        _configurationService = configurationService;
    }

    /// <summary>
    /// Raised only after both the target and the enabled flag have been written, so handlers that
    /// read the target back see both new values.
    /// </summary>
    public event EventHandler TargetChanged;

    public Task<int> GetTarget(NormeVanCategory category) => _configurationService.GetConfiguration(TargetKey(category));

    public Task<bool> IsTargetEnabled(NormeVanCategory category) => _configurationService.GetConfiguration(EnabledKey(category));

    /// <summary>
    /// The two writes run one after the other, not as a unit. If the second write fails, the new
    /// target is already stored, the old enabled flag remains, and TargetChanged is not raised.
    /// </summary>
    public async Task SetTarget(NormeVanCategory category, int target, bool enabled)
    {
        await _configurationService.SetConfiguration(TargetKey(category), target);
        await _configurationService.SetConfiguration(EnabledKey(category), enabled);
        TargetChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Only Steps and Hearing have their own keys. Every other category, Social included, resolves
    /// to the physical activity keys.
    /// </summary>
    private static ConfigurationKey<int> TargetKey(NormeVanCategory category) => category switch
    {
        NormeVanCategory.Steps => ConfigurationKeys.StepsTarget,
        NormeVanCategory.Hearing => ConfigurationKeys.HearingActivityTarget,
        _ => ConfigurationKeys.PhysicalActivityTarget
    };

    private static ConfigurationKey<bool> EnabledKey(NormeVanCategory category) => category switch
    {
        NormeVanCategory.Steps => ConfigurationKeys.StepsTargetEnabled,
        NormeVanCategory.Hearing => ConfigurationKeys.HearingActivityTargetEnabled,
        _ => ConfigurationKeys.PhysicalActivityTargetEnabled
    };
}
