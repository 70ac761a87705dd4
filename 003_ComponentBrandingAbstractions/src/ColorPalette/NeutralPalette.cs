/*
 * Holds grey shades plus translucent black and white overlays, and CreateDefault fills every entry
 * from fixed hex codes. The solid shades run from black to white. The Opacity entries keep pure
 * black or pure white and differ only in alpha. Every property defaults to InvalidColor before
 * CreateDefault runs, so an instance built with new rather than CreateDefault carries no usable
 * color.
 */
namespace Component.Branding.Abstractions.ColorPalette
{
    public class NeutralPalette
    {
        public ThemeColor NeutralBlack { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor NeutralDarkest { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor NeutralDarker { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor NeutralDark { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor NeutralBase { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor NeutralLight { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor NeutralLighter { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor NeutralLightest { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor NeutralWhite { get; set; } = ThemeColor.InvalidColor;

        /// <summary>
        /// The four black overlays follow the same alpha ladder as the white ones below, so a light
        /// and a dark overlay at the same level have equal opacity.
        /// </summary>
        public ThemeColor OpacityBlackIntense { get; set; } = ThemeColor.InvalidColor;
        
        public ThemeColor OpacityBlackMedium { get; set; } = ThemeColor.InvalidColor;
        
        public ThemeColor OpacityBlackSoft { get; set; } = ThemeColor.InvalidColor;
        
        public ThemeColor OpacityBlackWeak { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor OpacityWhiteIntense { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor OpacityWhiteMedium { get; set; } = ThemeColor.InvalidColor;
        
        public ThemeColor OpacityWhiteSoft { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor OpacityWhiteWeak { get; set; } = ThemeColor.InvalidColor;

        public static NeutralPalette CreateDefault()
        {
            // The nine solid shades are fully opaque (FF) and have equal red, green and blue,
            // rising 00, 1A, 29, 51, 7F, AA, D5, F1, FF. The overlays use alpha BF, 80, 40 and 1A,
            // which is 191, 128, 64 and 26. For example, "#80FFFFFF" gives alpha 128 with red,
            // green and blue at 255.
            return new NeutralPalette
            {
                NeutralBlack = new ThemeColor("#FF000000"),
                NeutralDarkest = new ThemeColor("#FF1A1A1A"),
                NeutralDarker = new ThemeColor("#FF292929"),
                NeutralDark = new ThemeColor("#FF515151"),
                NeutralBase = new ThemeColor("#FF7F7F7F"),
                NeutralLight = new ThemeColor("#FFAAAAAA"),
                NeutralLighter = new ThemeColor("#FFD5D5D5"),
                NeutralLightest = new ThemeColor("#FFF1F1F1"),
                NeutralWhite = new ThemeColor("#FFFFFFFF"),
                OpacityBlackIntense = new ThemeColor("#BF000000"),
                OpacityBlackMedium = new ThemeColor("#80000000"),
                OpacityBlackSoft = new ThemeColor("#40000000"),
                OpacityBlackWeak = new ThemeColor("#1A000000"),
                OpacityWhiteIntense = new ThemeColor("#BFFFFFFF"),
                OpacityWhiteMedium = new ThemeColor("#80FFFFFF"),
                OpacityWhiteSoft = new ThemeColor("#40FFFFFF"),
                OpacityWhiteWeak = new ThemeColor("#1AFFFFFF")
            };
        }
    }
}
