/*
 * Builds this brand's shared palette from three sections: brand, support and dark-mode colours.
 * The static constructor creates and stores it once, then changes one status colour on the stored
 * object. Because ColorPalette is getter-only, every caller sees that same instance, change
 * included.
 */
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes;

public static class EvvidorPalette
{
    static EvvidorPalette()
    {
        ColorPalette = new Abstractions.ColorPalette.ColorPalette { BrandPalette = CreateBrandPalette(), SupportPalette = CreateSupportPalette(), DarkModePalette = CreateDarkModePalette() };

        // This step runs after the object initializer, so it edits the palette already stored in
        // ColorPalette. It reads StatusPalette, which the initializer never sets, so it depends on
        // the ColorPalette type providing one. If StatusPalette were null, the type initializer
        // would throw and the class would be unusable.
        var statusErrorLight = new ThemeColor("#FFFF5C73");

        ColorPalette.StatusPalette.ErrorLight = statusErrorLight;
    }

    public static IColorPalette ColorPalette { get; }

    private static BrandPalette CreateBrandPalette()
    {
        return new BrandPalette
        {
            PrimaryDark = new ThemeColor("#FF47430A"),
            PrimaryBase = new ThemeColor("#FFA79B01"),
            PrimaryLight = new ThemeColor("#FFF8E600"),
            PrimaryIntense = new ThemeColor("#BFF8E600"),
            PrimaryMedium = new ThemeColor("#80F8E600"),
            PrimarySoft = new ThemeColor("#40F8E600"),
            PrimaryWeak = new ThemeColor("#1AF8E600"),

            SecondaryDark = new ThemeColor("#FF000000"),
            SecondaryBase = new ThemeColor("#FF454A55"),
            SecondaryLight = new ThemeColor("#FF999DA7"),
            SecondaryIntense = new ThemeColor("#BF454A55"),
            SecondaryMedium = new ThemeColor("#80454A55"),
            SecondarySoft = new ThemeColor("#40454A55"),
            SecondaryWeak = new ThemeColor("#1A454A55"),

            BlossomSelected = new Gradient(new ThemeColor("#FF47430A"), new ThemeColor("#FFA79B01")),
            Gradient = new Gradient(new ThemeColor("#FFF8E600"), new ThemeColor("#FFFFFFFF")),
        };
    }

    private static SupportPalette CreateSupportPalette()
    {
        // Four support colours, each paired with an OpacityNN that repeats its last six hex digits
        // behind 80. Support05 and later are not set.
        return new SupportPalette
        {
            Support01 = new ThemeColor("#FF00B140"),
            Support02 = new ThemeColor("#FF009CDE"),
            Support03 = new ThemeColor("#FFE04F39"),
            Support04 = new ThemeColor("#FFFFA402"),

            Opacity01 =  new ThemeColor("#8000B140"),
            Opacity02 = new ThemeColor("#80009CDE"),
            Opacity03 = new ThemeColor("#80E04F39"),
            Opacity04 = new ThemeColor("#80FFA402"),
        };
    }

    private static DarkModePalette CreateDarkModePalette()
    {
        // Keeps the dark-mode surface, border and gradient colours apart from the light brand
        // colours. Each gradient is built from two fixed ThemeColor values.
        return new DarkModePalette
        {
            Illustrations = new ThemeColor("#FFA9A9A9"),
            Border = new ThemeColor("#FF2A2A2A"),
            FeaturesCard = new ThemeColor("#FF282828"),
            FeatureCard = new ThemeColor("#FFF1F1F1"),
            Background = new ThemeColor("#FF121212"),

            GradientVideo = new Gradient(new ThemeColor("#FFD8D8D8"), new ThemeColor("#FF8B8B8B")),
            GradientCards = new Gradient(new ThemeColor("#FF282828"), new ThemeColor("#FF222222")),
            GradientChoices = new Gradient(new ThemeColor("#FF222222"), new ThemeColor("#FF282828"))
        };
    }
}
