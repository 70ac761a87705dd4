/*
 * Holds a brand's primary and secondary color scales, one tertiary color and two optional
 * gradients as settable properties. Every color starts as the shared ThemeColor.InvalidColor and
 * each gradient as null. CreateDefault assigns nothing, so a default palette has no usable color
 * until a caller sets the entries it needs.
 */
namespace Component.Branding.Abstractions.ColorPalette
{
    public class BrandPalette
    {
        public Gradient? Gradient { get; set; }

        public Gradient? BlossomSelected { get; set; }

        /// <summary>
        /// Reading an unset entry as a System.Drawing.Color throws InvalidOperationException, so a
        /// missing brand color fails when it is first used, not when the palette is built.
        /// </summary>
        public ThemeColor PrimaryBase { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor PrimaryDark { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor PrimaryLight { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor PrimaryIntense { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor PrimaryMedium { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor PrimarySoft { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor PrimaryWeak { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SecondaryBase { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SecondaryDark { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SecondaryLight { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SecondaryIntense { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SecondaryMedium { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SecondarySoft { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SecondaryWeak { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor TertiaryLightest { get; set; } = ThemeColor.InvalidColor;

        /// <summary>
        /// Returns an empty palette; ColorPalette's constructor uses it for its brand group.
        /// </summary>
        public static BrandPalette CreateDefault()
        {
            return new BrandPalette();
        }
    }
}
