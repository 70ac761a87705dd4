/*
 * Pairs two palette colors into start and end System.Drawing colors, converted once at
 * construction, and rejects null or the shared InvalidColor with ArgumentException.
 */
using System;
using System.Drawing;

namespace Component.Branding.Abstractions.ColorPalette
{
    public class Gradient
    {
        public Gradient(ThemeColor startColor, ThemeColor endColor)
        {
            // ThemeColor overrides no Equals, so this matches only the shared InvalidColor object;
            // another invalid instance passes here and throws InvalidOperationException at the
            // conversion below.
            if (startColor == null || startColor.Equals(ThemeColor.InvalidColor) ||
                endColor == null || endColor.Equals(ThemeColor.InvalidColor))
            {
                throw new ArgumentException("Gradient with InvalidColor is not allowed");
            }

            StartColor = startColor;
            EndColor = endColor;
        }

        public Color StartColor { get; }

        public Color EndColor { get; }
    }
}
