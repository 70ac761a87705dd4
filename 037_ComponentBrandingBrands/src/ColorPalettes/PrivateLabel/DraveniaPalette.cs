/*
 * Exposes one shared palette, built by the static constructor before ColorPalette is first read.
 * Its brand part sets only PrimaryBase and a Gradient.
 */
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes.PrivateLabel
{
    /// <summary>
    /// Colour scheme for the Dravenia brand. Only BrandPalette is assigned; SupportPalette is left
    /// unset.
    /// </summary>
    public static class DraveniaPalette
    {
        static DraveniaPalette()
        {
            ColorPalette = new ColorPalette()
            {
                BrandPalette = CreateBrandPalette(),
            };
        }

        public static IColorPalette ColorPalette { get; }

        private static BrandPalette CreateBrandPalette()
        {
            // PrimaryBase #FF595857 matches CalronoPalette and ZalvovioPalette, but this gradient
            // ends at #FFA0A0A0 instead of #FFAFAFAD. Its first stop repeats PrimaryBase.
            var palette = new BrandPalette()
            {
                PrimaryBase = new ThemeColor("#FF595857"),
                Gradient = new Gradient
                (
                    new ThemeColor("#FF595857"),
                    new ThemeColor("#FFA0A0A0")
                )
            };

            return palette;
        }
    }
}
