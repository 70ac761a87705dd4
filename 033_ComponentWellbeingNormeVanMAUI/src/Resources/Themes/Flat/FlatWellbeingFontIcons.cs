/*
 * Holds glyph strings for the Flat theme's icons, U+E910 to U+E919. The Modern set reuses the same
 * code points for the names it shares, so the glyph shown depends on the font in use.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Flat;

internal static class FlatWellbeingFontIcons
{
    internal const string Conversations = "\ue910";
    internal const string MovementModerate = "\ue911";
    internal const string MovementFast = "\ue912";
    internal const string Steps = "\ue913";
    internal const string StepGoals = "\ue914";
    internal const string Listen = "\ue915";
    internal const string ListenGoal = "\ue916";
    internal const string DistanceWalked = "\ue917";
    internal const string CaloriesBurned = "\ue918";
    internal const string Welcome = "\ue919";
}
