/*
 * Holds dark-mode colors and three optional gradients. Every color starts as the shared
 * ThemeColor.InvalidColor and every gradient as null, and CreateDefault sets none of them, so
 * values must be assigned before any is converted to Color.
 */
namespace Component.Branding.Abstractions.ColorPalette
{
    public class DarkModePalette
    {
        public Gradient? GradientCards { get; set; }

        public Gradient? GradientVideo { get; set; }

        public Gradient? GradientChoices { get; set; }

        public ThemeColor Illustrations { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Border { get; set; } = ThemeColor.InvalidColor;            

        public ThemeColor FeaturesCard { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor FeatureCard { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Background { get; set; } = ThemeColor.InvalidColor;

        public static DarkModePalette CreateDefault()
        {
            return new DarkModePalette();
        }
    }
}
