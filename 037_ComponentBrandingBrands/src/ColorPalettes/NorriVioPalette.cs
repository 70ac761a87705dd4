/*
 * Holds the brand's palette in a static property. The static constructor fills it once, before
 * first use, from CreateBrandPalette and CreateSupportPalette, and all readers share that one
 * instance.
 */
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes
{
    /// <summary>
    /// Colour scheme for the NorriVio brand. The palette is built once by the static constructor.
    /// </summary>
    public static class NorriVioPalette
    {
        static NorriVioPalette()
        {
            ColorPalette = new ColorPalette()
            {
                BrandPalette = CreateBrandPalette(),
                SupportPalette = CreateSupportPalette(),
            };
        }

        /// <summary>
        /// This property is getter-only, so only the static constructor can assign it.
        /// </summary>
        public static IColorPalette ColorPalette { get; }

        static BrandPalette CreateBrandPalette()
        {
            // Intense, Medium, Soft and Weak reuse the last six digits of their Base colour with
            // the leading pairs BF, 80, 40 and 1A. For example, #FF008931 becomes #BF008931
            // through #1A008931. The gradient starts at PrimaryBase.
            return new BrandPalette()
            {
                PrimaryDark = new ThemeColor("#FF025A17"),
                PrimaryBase = new ThemeColor("#FF008931"),
                PrimaryLight = new ThemeColor("#FF00DC56"),
                PrimaryIntense = new ThemeColor("#BF008931"),
                PrimaryMedium = new ThemeColor("#80008931"),
                PrimarySoft = new ThemeColor("#40008931"),
                PrimaryWeak = new ThemeColor("#1A008931"),
                SecondaryDark = new ThemeColor("#FF4F4F4F"),
                SecondaryBase = new ThemeColor("#FF777777"),
                SecondaryLight = new ThemeColor("#FFC1C1C1"),
                SecondaryIntense = new ThemeColor("#BF777777"),
                SecondaryMedium = new ThemeColor("#80777777"),
                SecondarySoft = new ThemeColor("#40777777"),
                SecondaryWeak = new ThemeColor("#1A777777"),
                Gradient = new Gradient
                (
                    new ThemeColor("#FF008931"),
                    new ThemeColor("#FF6CBB88")
                )
            };
        }

        static SupportPalette CreateSupportPalette()
        {
            // Only Support01 to Support08 and Opacity01 to Opacity08 are set, so Support09,
            // Support10 and their Opacity pairs keep whatever SupportPalette's constructor leaves.
            // Each Opacity entry is its Support entry with FF replaced by 80, for example
            // #FF038483 and #80038483.
            return new SupportPalette()
            {
                Support01 = new ThemeColor("#FF038483"),
                Support02 = new ThemeColor("#FF05A6A1"),
                Support03 = new ThemeColor("#FF78A21A"),
                Support04 = new ThemeColor("#FFA3D465"),
                Support05 = new ThemeColor("#FFBFB047"),
                Support06 = new ThemeColor("#FFE5D87B"),
                Support07 = new ThemeColor("#FFF14A41"),
                Support08 = new ThemeColor("#FFF8847E"),

                Opacity01 = new ThemeColor("#80038483"),
                Opacity02 = new ThemeColor("#8005A6A1"),
                Opacity03 = new ThemeColor("#8078A21A"),
                Opacity04 = new ThemeColor("#80A3D465"),
                Opacity05 = new ThemeColor("#80BFB047"),
                Opacity06 = new ThemeColor("#80E5D87B"),
                Opacity07 = new ThemeColor("#80F14A41"),
                Opacity08 = new ThemeColor("#80F8847E")
            };
        }
    }
}
