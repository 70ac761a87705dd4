using Component.Wellbeing.NormeVan.Interfaces;
using SkiaSharp;

namespace Component.Wellbeing.NormeVan.Services;

/// <summary>
/// Asks the system's font manager for a typeface that holds the character.
/// </summary>
public class FallbackFontProvider : IFallbackFontProvider
{
    public SKTypeface ProvideFallbackFont(char character) =>
        SKFontManager.Default.MatchCharacter(character) ?? SKTypeface.Default;
}
