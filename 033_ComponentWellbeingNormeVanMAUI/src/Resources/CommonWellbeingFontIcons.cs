/*
 * Holds glyph strings for shared wellbeing icons. Each is a single Private Use Area character from
 * U+E900 to U+E90C, so it only renders through a font that defines those code points.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources;

internal static class CommonWellbeingFontIcons
{
    internal const string Flag = "\ue900";
    internal const string DisabledFlag = "\ue901";
    internal const string Clear = "\ue902";
    internal const string DisabledBluetooth = "\ue903";
    internal const string Info = "\ue904";
    internal const string OnboardingSteps = "\ue905";
    internal const string OnboardingMovement = "\ue906";
    internal const string OnboardingTalkTime = "\ue907";
    internal const string OnboardingHearing = "\ue908";
    internal const string Circle = "\ue909";
    internal const string SyncReminder = "\ue90a";
    internal const string HealthInsights = "\ue90b";
    internal const string DetailsIndicatorLeft = "\ue90c";
}
