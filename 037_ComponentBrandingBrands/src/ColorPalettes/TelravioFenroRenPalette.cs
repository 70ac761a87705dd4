/*
 * Builds one shared palette from a brand section and a support section, and publishes it through a
 * static, getter-only property that the static constructor fills once. It is the only palette here
 * that uses six support colours, each with a matching translucent Opacity entry.
 */
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes;

public static class TelravioFenroRenPalette
{
    static TelravioFenroRenPalette()
    {
        ColorPalette = new Abstractions.ColorPalette.ColorPalette { BrandPalette = CreateBrandPalette(), SupportPalette = CreateSupportPalette() };
    }

    public static IColorPalette ColorPalette { get; }

    private static BrandPalette CreateBrandPalette()
    {
        // Only Dark, Base and Light are given for primary and secondary. The Intense to Weak
        // variants and TertiaryLightest are not set and keep BrandPalette's defaults.
        return new BrandPalette
        {
            PrimaryDark = new ThemeColor("#FF0F2244"),
            PrimaryBase = new ThemeColor("#FF025C9D"),
            PrimaryLight = new ThemeColor("#FF6BB1E1"),

            SecondaryDark = new ThemeColor("#FF15181D"),
            SecondaryBase = new ThemeColor("#FF393A3B"),
            SecondaryLight = new ThemeColor("#FFCDCCCC"),

            Gradient = new Gradient(new ThemeColor("#FF025C9D"), new ThemeColor("#FF639AC3")),
        };
    }

    private static SupportPalette CreateSupportPalette()
    {
        // Each OpacityNN repeats SupportNN's last six hex digits behind 80. Numbers 01 to 06 must
        // stay paired between the two lists.
        return new SupportPalette
        {
            Support01 = new ThemeColor("#FFF49A02"),   // Gelb
            Support02 = new ThemeColor("#FF77C9D2"),   // Hellblau
            Support03 = new ThemeColor("#FFE4013B"),   // Rot
            Support04 = new ThemeColor("#FFAFB851"),   // Gruen
            Support05 = new ThemeColor("#FFA7D6F4"),   // Neues Blau
            Support06 = new ThemeColor("#FFF1F2F3"),   // Neues Grau

            Opacity01 =  new ThemeColor("#80F49A02"),
            Opacity02 = new ThemeColor("#8077C9D2"),
            Opacity03 = new ThemeColor("#80E4013B"),
            Opacity04 = new ThemeColor("#80AFB851"),
            Opacity05 = new ThemeColor("#80A7D6F4"),
            Opacity06 = new ThemeColor("#80F1F2F3"),
        };
    }
}
