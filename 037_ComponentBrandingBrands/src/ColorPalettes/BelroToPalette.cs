/*
 * Builds a brand palette and a support palette once, in the static constructor, and publishes both
 * in one shared IColorPalette. Only PrimaryBase and its four variants, SecondaryBase,
 * TertiaryLightest and the gradient are given. Primary and secondary Dark and Light are not set
 * and keep BrandPalette's defaults.
 */
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes;

public static class BelroToPalette
{
    static BelroToPalette()
    {
        ColorPalette = new Abstractions.ColorPalette.ColorPalette { BrandPalette = CreateBrandPalette(), SupportPalette = CreateSupportPalette() };
    }

    public static IColorPalette ColorPalette { get; }

    private static BrandPalette CreateBrandPalette()
    {
        return new BrandPalette
        {
            PrimaryBase = new ThemeColor("#FF001589"),
            PrimaryIntense = new ThemeColor("#BF001589"),
            PrimaryMedium = new ThemeColor("#80001589"),
            PrimarySoft = new ThemeColor("#40001589"),
            PrimaryWeak = new ThemeColor("#1A001589"),

            SecondaryBase = new ThemeColor("#FFC8D8EB"),

            TertiaryLightest = new ThemeColor("#FFFFFFFF"),

            Gradient = new Gradient(new ThemeColor("#FF001589"), new ThemeColor("#FF838CC5")),
        };
    }

    private static SupportPalette CreateSupportPalette()
    {
        // Each OpacityNN repeats SupportNN's last six hex digits with 80 in front. The two lists
        // must change in pairs and keep the same numbering.
        return new SupportPalette
        {
            Support01 = new ThemeColor("#FFEAD3E3"),
            Support02 = new ThemeColor("#FF15F769"),
            Support03 = new ThemeColor("#FFF3F1EE"),
            Support04 = new ThemeColor("#FF9B5B03"),
            Support05 = new ThemeColor("#FF000000"),

            Opacity01 =  new ThemeColor("#80EAD3E3"),
            Opacity02 = new ThemeColor("#8015F769"),
            Opacity03 = new ThemeColor("#80F3F1EE"),
            Opacity04 = new ThemeColor("#809B5B03"),
            Opacity05 = new ThemeColor("#80000000"),
        };
    }
}
