/*
 * Builds one palette for the brand and exposes it through a static property. The static
 * constructor calls CreateBrandPalette and then CreateSupportPalette, and wraps both results in a
 * single ColorPalette. The runtime runs that constructor once, before ColorPalette is first read,
 * so every reader gets the same instance.
 */
using Component.Branding.Abstractions.ColorPalette;

namespace Component.Branding.Brands.ColorPalettes
{
    /// <summary>
    /// Colour scheme for the Brivivia brand. It is internal, so only this assembly can read it.
    /// </summary>
    internal static class BriviviaPalette
    {
        /// <summary>
        /// If any ThemeColor or Gradient built in the two factory methods throws, the type
        /// initializer fails and every later access to this class throws too.
        /// </summary>
        static BriviviaPalette()
        {
            ColorPalette = new ColorPalette()
            {
                BrandPalette = CreateBrandPalette(),
                SupportPalette = CreateSupportPalette(),
            };
        }
        /// <summary>
        /// This property is getter-only, so the static constructor is the only place that can
        /// assign it.
        /// </summary>
        public static IColorPalette ColorPalette { get; }

        static BrandPalette CreateBrandPalette()
        {
            // Intense, Medium, Soft and Weak keep the last six hex digits of their Base entry and
            // change only the leading pair. For example, #FFED0400 gives #BFED0400, #80ED0400,
            // #40ED0400 and #1AED0400, and the Secondary set follows the same rule from #FF696E7A.
            // The gradient starts at the PrimaryBase value.
            var palette = new BrandPalette()
            {
                PrimaryDark = new ThemeColor("#FFB20500"),
                PrimaryBase = new ThemeColor("#FFED0400"),
                PrimaryLight = new ThemeColor("#FFFF605E"),
                PrimaryIntense = new ThemeColor("#BFED0400"),
                PrimaryMedium = new ThemeColor("#80ED0400"),
                PrimarySoft = new ThemeColor("#40ED0400"),
                PrimaryWeak = new ThemeColor("#1AED0400"),
                SecondaryDark = new ThemeColor("#FF454A55"),
                SecondaryBase = new ThemeColor("#FF696E7A"),
                SecondaryLight = new ThemeColor("#FF999DA7"),
                SecondaryIntense = new ThemeColor("#BF696E7A"),
                SecondaryMedium = new ThemeColor("#80696E7A"),
                SecondarySoft = new ThemeColor("#40696E7A"),
                SecondaryWeak = new ThemeColor("#1A696E7A"),

                Gradient = new Gradient
                (
                    new ThemeColor("#FFED0400"),
                    new ThemeColor("#FFF68A88")
                )
            };

            return palette;
        }

        static SupportPalette CreateSupportPalette()
        {
            // Each OpacityNN is SupportNN with the leading FF replaced by 80, for example
            // #FF6956A0 and #806956A0. All ten pairs follow this rule, so changing one colour
            // means editing both strings.
            return new SupportPalette()
            {
                Support01 = new ThemeColor("#FF6956A0"),
                Support02 = new ThemeColor("#FFDB3163"),
                Support03 = new ThemeColor("#FF00508E"),
                Support04 = new ThemeColor("#FF129BB6"),
                Support05 = new ThemeColor("#FFD075AD"),
                Support06 = new ThemeColor("#FFEE752C"),
                Support07 = new ThemeColor("#FF449DD7"),
                Support08 = new ThemeColor("#FF7AC5BF"),
                Support09 = new ThemeColor("#FF6FADC9"),
                Support10 = new ThemeColor("#FFFFD0EF"),

                Opacity01 = new ThemeColor("#806956A0"),
                Opacity02 = new ThemeColor("#80DB3163"),
                Opacity03 = new ThemeColor("#8000508E"),
                Opacity04 = new ThemeColor("#80129BB6"),
                Opacity05 = new ThemeColor("#80D075AD"),
                Opacity06 = new ThemeColor("#80EE752C"),
                Opacity07 = new ThemeColor("#80449DD7"),
                Opacity08 = new ThemeColor("#807AC5BF"),
                Opacity09 = new ThemeColor("#806FADC9"),
                Opacity10 = new ThemeColor("#80FFD0EF"),
            };
        }
    }
}
