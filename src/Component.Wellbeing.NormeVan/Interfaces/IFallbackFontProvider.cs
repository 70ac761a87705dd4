using SkiaSharp;

namespace Component.Wellbeing.NormeVan.Interfaces;

/// <summary>
/// A typeface that draws a character the chart's default font lacks (the Japanese and Chinese
/// week labels).
/// </summary>
public interface IFallbackFontProvider
{
    SKTypeface ProvideFallbackFont(char character);
}
