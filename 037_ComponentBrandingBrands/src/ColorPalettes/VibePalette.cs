/*
 * Builds the brand's palette once, in the static constructor, from a brand part and a support
 * part. It publishes the result through a getter-only static property, and every caller shares
 * that one object.
 */
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes
{
    public static class VibePalette
    {
        static VibePalette()
        {
            ColorPalette = new ColorPalette()
            {
                BrandPalette = CreateBrandPalette(),
                SupportPalette = CreateSupportPalette(),
            };
        }

        /// <summary>
        /// Assigned only by the static constructor, which the runtime runs before this property is
        /// first read.
        /// </summary>
        public static IColorPalette ColorPalette { get; }
        static BrandPalette CreateBrandPalette()
        {
            // Intense, Medium, Soft and Weak keep the Base colour's last six digits and change the
            // leading pair to BF, 80, 40 or 1A, so #FF09A5AD gives #BF09A5AD. Unlike the other
            // full palettes, the gradient does not start at PrimaryBase: it runs from #FFFF7500 to
            // #FFFFFFFF.
            return new BrandPalette()
            {
                PrimaryDark = new ThemeColor("#FF035258"),
                PrimaryBase = new ThemeColor("#FF09A5AD"),
                PrimaryLight = new ThemeColor("#FF75D7DC"),
                PrimaryIntense = new ThemeColor("#BF09A5AD"),
                PrimaryMedium = new ThemeColor("#8009A5AD"),
                PrimarySoft = new ThemeColor("#4009A5AD"),
                PrimaryWeak = new ThemeColor("#1A09A5AD"),
                SecondaryDark = new ThemeColor("#FF741D70"),
                SecondaryBase = new ThemeColor("#FFAB49A6"),
                SecondaryLight = new ThemeColor("#FFEF8FE9"),
                SecondaryIntense = new ThemeColor("#BFAB49A6"),
                SecondaryMedium = new ThemeColor("#80AB49A6"),
                SecondarySoft = new ThemeColor("#40AB49A6"),
                SecondaryWeak = new ThemeColor("#1AAB49A6"),

                Gradient = new Gradient
                (
                    new ThemeColor("#FFFF7500"),
                    new ThemeColor("#FFFFFFFF")
                )
            };
        }

        static SupportPalette CreateSupportPalette()
        {
            // Only eight Support and eight Opacity entries are set, so Support09, Support10 and
            // their Opacity pairs keep whatever SupportPalette's constructor leaves. Every Opacity
            // value here begins with 80, while every Support value begins with FF.
            return new SupportPalette()
            {
                Support01 = new ThemeColor("#FFF89F28"),
                Support02 = new ThemeColor("#FFFDC06E"),
                Support03 = new ThemeColor("#FF00B5E2"),
                Support04 = new ThemeColor("#FF66CAE3"),
                Support05 = new ThemeColor("#FF8C41D9"),
                Support06 = new ThemeColor("#FFA777D8"),
                Support07 = new ThemeColor("#FF82CC4E"),
                Support08 = new ThemeColor("#FFA0DA78"),

                Opacity01 = new ThemeColor("#80F89F28"),
                Opacity02 = new ThemeColor("#80FDC06E"),
                Opacity03 = new ThemeColor("#8000B5E2"),
                Opacity04 = new ThemeColor("#8066CAE3"),
                Opacity05 = new ThemeColor("#808C41D9"),
                Opacity06 = new ThemeColor("#80A777D8"),
                Opacity07 = new ThemeColor("#80B2CC4E"),
                Opacity08 = new ThemeColor("#80A0DA78")
            };
        }
    }
}
