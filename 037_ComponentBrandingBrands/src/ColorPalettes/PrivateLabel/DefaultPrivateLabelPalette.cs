/*
 * Publishes a shared palette, built once on first access, whose brand part holds only PrimaryBase
 * and a Gradient.
 */
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes.PrivateLabel
{
    public static class DefaultPrivateLabelPalette
    {
        static DefaultPrivateLabelPalette()
        {
            ColorPalette = new ColorPalette()
            {
                BrandPalette = CreateBrandPalette(),
            };
        }

        public static IColorPalette ColorPalette { get; }

        private static BrandPalette CreateBrandPalette()
        {
            // The first gradient stop repeats PrimaryBase, #FF00376F, so both strings must change
            // together. Other brand colours are left unset.
            var palette = new BrandPalette()
            {
                PrimaryBase = new ThemeColor("#FF00376F"),
                Gradient = new Gradient
                (
                    new ThemeColor("#FF00376F"),
                    new ThemeColor("#FF7AA1C8")
                )
            };

            return palette;
        }
    }
}
