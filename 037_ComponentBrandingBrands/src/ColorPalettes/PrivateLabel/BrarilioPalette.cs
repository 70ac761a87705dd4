/*
 * Exposes one shared palette, built by the static constructor before ColorPalette is first read.
 * Its brand part sets only PrimaryBase and a Gradient.
 */
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes.PrivateLabel
{
    /// <summary>
    /// Colour scheme for the Brarilio brand. Only BrandPalette is assigned; SupportPalette is left
    /// unset.
    /// </summary>
    public static class BrarilioPalette
    {
        static BrarilioPalette()
        {
            ColorPalette = new ColorPalette()
            {
                BrandPalette = CreateBrandPalette(),
            };
        }

        public static IColorPalette ColorPalette { get; }

        private static BrandPalette CreateBrandPalette()
        {
            // The gradient's first stop repeats PrimaryBase, #FFDA251D, so changing the base
            // colour means changing both strings. All other BrandPalette colours keep whatever its
            // constructor leaves.
            var palette = new BrandPalette()
            {
                PrimaryBase = new ThemeColor("#FFDA251D"),
                Gradient = new Gradient
                (
                    new ThemeColor("#FFDA251D"),
                    new ThemeColor("#FFE87873")
                )
            };

            return palette;
        }
    }
}
