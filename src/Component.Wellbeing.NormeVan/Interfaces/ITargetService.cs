using Component.Wellbeing.NormeVan.Helper;

namespace Component.Wellbeing.NormeVan.Interfaces;

/// <summary>
/// The daily target of a category (steps, or minutes of movement, wearing and social activity)
/// and whether it is switched on, kept by the configuration service.
/// </summary>
public interface ITargetService
{
    event EventHandler TargetChanged;

    Task<int> GetTarget(NormeVanCategory category);

    Task<bool> IsTargetEnabled(NormeVanCategory category);

    Task SetTarget(NormeVanCategory category, int target, bool enabled);
}
