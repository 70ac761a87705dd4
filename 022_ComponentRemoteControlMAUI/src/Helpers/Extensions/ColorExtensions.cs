/*
 * Scales each 0–255 channel to MAUI's 0–1 range, so 255 becomes 1.0 and 128 about 0.502.
 */
namespace Component.RemoteControl.MAUI.Helpers.Extensions;

using Microsoft.Maui.Graphics;

public static class ColorExtensions
{
    public static Color ToMauiColor(this System.Drawing.Color color) =>
        new Color(color.R / 255f, color.G / 255f, color.B / 255f, color.A / 255f);
}
