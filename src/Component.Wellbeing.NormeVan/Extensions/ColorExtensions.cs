using SkiaSharp;
using Drawing = System.Drawing;

namespace Component.Wellbeing.NormeVan.Extensions;

/// <summary>
/// The theme's colours as the chart canvas and the MAUI views take them.
/// </summary>
public static class ColorExtensions
{
    public static SKColor ToSKColor(this Drawing.Color color) => new(color.R, color.G, color.B, color.A);

    public static Microsoft.Maui.Graphics.Color ToMauiColor(this Drawing.Color color) =>
        Microsoft.Maui.Graphics.Color.FromRgba(color.R, color.G, color.B, color.A);
}
