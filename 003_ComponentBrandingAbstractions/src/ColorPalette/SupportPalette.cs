/*
 * Holds twenty numbered colors in two runs of ten, Support01 to Support10 and Opacity01 to
 * Opacity10. Every entry starts as the shared InvalidColor. Unlike the neutral, status and hearing
 * aid palettes, CreateDefault sets none of them, so each must be assigned before it is converted
 * to Color.
 */
namespace Component.Branding.Abstractions.ColorPalette
{
    public class SupportPalette
    {
        public ThemeColor Support01 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Support02 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Support03 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Support04 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Support05 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Support06 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Support07 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Support08 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Support09 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Support10 { get; set; } = ThemeColor.InvalidColor;

        /// <summary>
        /// Nothing in this class sets the alpha of the Opacity entries; each uses whatever alpha
        /// its assigned hex code carries.
        /// </summary>
        public ThemeColor Opacity01 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Opacity02 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Opacity03 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Opacity04 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Opacity05 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Opacity06 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Opacity07 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Opacity08 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Opacity09 { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor Opacity10 { get; set; } = ThemeColor.InvalidColor;

        /// <summary>
        /// Returns an empty palette; ColorPalette's constructor uses it for its support group.
        /// </summary>
        public static SupportPalette CreateDefault()
        {
            return new SupportPalette();
        }
    }
}
