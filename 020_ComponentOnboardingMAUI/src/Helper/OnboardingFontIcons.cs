/*
 * Holds single-character icon glyph strings as shared, read-only static fields.
 */
namespace Component.Onboarding.MAUI.Helper;

public static class OnboardingFontIcons
{
    public static readonly string Close = "\ue992";
    public static readonly string CircleEmpty = "\ue900";
    public static readonly string CircleFilled = "\ue901";
}
