using System.Globalization;
using Component.Contracts;
using SkiaSharp;

namespace Component.Wellbeing.NormeVan.Extensions;

/// <summary>
/// Text helpers of the history charts: the culture their axis labels are written in (English when
/// the phone is set to Arabic, whose labels the charts do not lay out) and text wrapped to a width.
/// </summary>
public static class ChartTextExtensions
{
    public static CultureInfo GetCultureInfoOrFallbackForArabic(this ICultureInfoService cultureInfoService)
    {
        var culture = cultureInfoService.GetCurrentCulture();
        return culture.TwoLetterISOLanguageName == "ar" ? new CultureInfo("en") : culture;
    }

    /// <summary>
    /// Draws the text from (x, y), breaking lines between words so that none is wider than maxWidth.
    /// </summary>
    public static void DrawMultiLineText(this SKCanvas canvas, string text, float x, float y, SKFont font, SKPaint paint, float maxWidth)
    {
        var line = string.Empty;
        foreach (var word in (text ?? string.Empty).Split(' '))
        {
            var candidate = line.Length == 0 ? word : $"{line} {word}";
            if (line.Length > 0 && font.MeasureText(candidate) > maxWidth)
            {
                canvas.DrawText(line, x, y, font, paint);
                y += font.Spacing;
                line = word;
            }
            else
            {
                line = candidate;
            }
        }

        canvas.DrawText(line, x, y, font, paint);
    }
}
