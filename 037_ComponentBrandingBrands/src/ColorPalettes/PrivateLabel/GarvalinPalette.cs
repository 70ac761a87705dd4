/*
 * Exposes one shared palette, built by the static constructor before ColorPalette is first read.
 * Its brand part sets only PrimaryBase and a Gradient.
 */
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes.PrivateLabel
{
    /// <summary>
    /// Colour scheme for the Garvalin brand. Only BrandPalette is assigned; SupportPalette is left
    /// unset.
    /// </summary>
    public static class GarvalinPalette
    {
        static GarvalinPalette()
        {
            ColorPalette = new ColorPalette()
            {
                BrandPalette = CreateBrandPalette(),
            };
        }

        public static IColorPalette ColorPalette { get; }

        private static BrandPalette CreateBrandPalette()
        {
            // The gradient runs from the PrimaryBase value, #FF35465E, to #FF828D9C. The base
            // colour appears twice, so changing it means editing both strings. Other brand colours
            // are left unset.
            var palette = new BrandPalette()
            {
                PrimaryBase = new ThemeColor("#FF35465E"),
                Gradient = new Gradient
                (
                    new ThemeColor("#FF35465E"),
                    new ThemeColor("#FF828D9C")
                )
            };

            return palette;
        }
    }
}
