/*
 * Exposes one shared palette, built once on first access. Its brand part carries nothing but a
 * gradient.
 */
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes.PrivateLabel
{
    public static class MyRemotePalette
    {
        static MyRemotePalette()
        {
            ColorPalette = new ColorPalette()
            {
                BrandPalette = CreateBrandPalette(),
            };
        }

        public static IColorPalette ColorPalette { get; }

        private static BrandPalette CreateBrandPalette()
        {
            // Unlike the other private-label palettes, this one does not assign PrimaryBase.
            // Readers of that colour get whatever BrandPalette's constructor leaves.
            var palette = new BrandPalette()
            {
                Gradient = new Gradient
                (
                    new ThemeColor("#FF023770"),
                    new ThemeColor("#FF89A3BC")
                )
            };

            return palette;
        }
    }
}
