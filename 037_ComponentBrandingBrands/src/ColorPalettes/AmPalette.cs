/*
 * Builds one brand colour palette and exposes it through a static, getter-only property, so every
 * read of ColorPalette returns the same instance. The static constructor runs CreateBrandPalette
 * once, before first use, and fills only BrandPalette; other sections keep whatever the
 * ColorPalette type supplies.
 */
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes;

public static class AmPalette
{
    static AmPalette()
    {
        ColorPalette = new Abstractions.ColorPalette.ColorPalette { BrandPalette = CreateBrandPalette() };
    }

    public static IColorPalette ColorPalette { get; }

    private static BrandPalette CreateBrandPalette()
    {
        // The Intense, Medium, Soft and Weak entries repeat the base colour's last six hex digits
        // and differ only in the first two (BF, 80, 40, 1A). Changing a base therefore means
        // editing all four variants too.
        return new BrandPalette
        {
            PrimaryDark = new ThemeColor("#FFBA5100"),
            PrimaryBase = new ThemeColor("#FFFF7500"),
            PrimaryLight = new ThemeColor("#FFFDE3D5"),
            PrimaryIntense = new ThemeColor("#BFFF7500"),
            PrimaryMedium = new ThemeColor("#80FF7500"),
            PrimarySoft = new ThemeColor("#40FF7500"),
            PrimaryWeak = new ThemeColor("#1AFF7500"),

            SecondaryDark = new ThemeColor("#FF6B6760"),
            SecondaryBase = new ThemeColor("#FF9D978F"),
            SecondaryLight = new ThemeColor("#FFD8D9D8"),
            SecondaryIntense = new ThemeColor("#BF9D978F"),
            SecondaryMedium = new ThemeColor("#809D978F"),
            SecondarySoft = new ThemeColor("#409D978F"),
            SecondaryWeak = new ThemeColor("#1A9D978F"),

            TertiaryLightest = ThemeColor.InvalidColor,

            Gradient = new Gradient(new ThemeColor("#FFFF7500"), new ThemeColor("#FFFFA961"))
        };
    }
}
