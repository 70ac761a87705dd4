/*
 * Holds glyph strings for the Modern theme's icons. It has no ListenGoal, so U+E916 is skipped,
 * and every other code point matches the Flat set name for name.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources.Themes.Modern;

internal static class ModernWellbeingFontIcons
{
    internal const string Conversations = "\ue910";
    internal const string MovementModerate = "\ue911";
    internal const string MovementFast = "\ue912";
    internal const string Steps = "\ue913";
    internal const string StepGoals = "\ue914";
    internal const string Listen = "\ue915";
    internal const string DistanceWalked = "\ue917";
    internal const string CaloriesBurned = "\ue918";
    internal const string Welcome = "\ue919";
}
