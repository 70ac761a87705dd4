/*
 * Converts a System.Drawing colour into a MAUI Graphics colour, carrying red, green, blue and
 * alpha across unchanged.
 */
using Microsoft.Maui.Graphics;
using Color = System.Drawing.Color;

namespace Component.Telecare.Lessons.Extensions;

public static class ColorExtensions
{
    public static Microsoft.Maui.Graphics.Color ToMauiColor(this Color color)
    {
        return new Microsoft.Maui.Graphics.Color(color.R, color.G, color.B, color.A);
    }
}
