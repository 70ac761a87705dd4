using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes.PrivateLabel
{
    /// <summary>
    /// Colour scheme for the Telriria brand. Only the brand palette is set; SupportPalette is never
    /// assigned here.
    /// </summary>
    public static class TelririaPalette
    {
        static TelririaPalette()
        {
            ColorPalette = new ColorPalette()
            {
                BrandPalette = CreateBrandPalette(),
            };
        }

        public static IColorPalette ColorPalette { get; }

        /// <summary>
        /// Only PrimaryBase and Gradient are set. The gradient starts at the same colour as
        /// PrimaryBase, so change both together.
        /// </summary>
        private static BrandPalette CreateBrandPalette()
        {
            var palette = new BrandPalette()
            {
                PrimaryBase = new ThemeColor("#FFFF0000"),
                Gradient = new Gradient
                    (
                    new ThemeColor("#FFFF0000"),
                    new ThemeColor("#FFFE8989")
                )
            };

            return palette;
        }

    }
}
