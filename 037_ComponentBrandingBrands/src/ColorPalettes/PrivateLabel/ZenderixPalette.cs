/*
 * Exposes one shared palette, built by the static constructor before ColorPalette is first read.
 * Its brand part sets only PrimaryBase and a Gradient.
 */
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes.PrivateLabel
{
    /// <summary>
    /// Colour scheme for the Zenderix brand. Only BrandPalette is assigned; SupportPalette is left
    /// unset.
    /// </summary>
    public static class ZenderixPalette
    {
        static ZenderixPalette()
        {
            ColorPalette = new ColorPalette()
            {
                BrandPalette = CreateBrandPalette(),
            };
        }

        public static IColorPalette ColorPalette { get; }

        private static BrandPalette CreateBrandPalette()
        {
            // The gradient runs from the PrimaryBase value, #FF0E1856, to #FFFFFFFF. The base
            // colour appears twice, so changing it means editing both strings. Other brand colours
            // are left unset.
            var palette = new BrandPalette()
            {
                PrimaryBase = new ThemeColor("#FF0E1856"),
                Gradient = new Gradient
                (
                    new ThemeColor("#FF0E1856"),
                    new ThemeColor("#FFFFFFFF")
                )
            };

            return palette;
        }

    }
}
