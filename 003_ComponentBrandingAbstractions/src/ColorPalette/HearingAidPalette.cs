/*
 * Holds separate left and right color scales, seven shades per side, and CreateDefault fills all
 * fourteen from fixed hex codes. Each side has a Base color, a Dark and a Light with their own RGB
 * at full alpha, and four translucent shades built on Base. A caller can overwrite any entry
 * afterwards, because every property is settable. Unlike the brand palette, this group can be used
 * as soon as ColorPalette is constructed.
 */
namespace Component.Branding.Abstractions.ColorPalette
{
    public class HearingAidPalette
    {
        public ThemeColor HearingAidLeftBase { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor HearingAidLeftDark { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor HearingAidLeftLight { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor HearingAidLeftIntense { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor HearingAidLeftMedium { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor HearingAidLeftSoft { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor HearingAidLeftWeak { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor HearingAidRightBase { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor HearingAidRightDark { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor HearingAidRightLight { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor HearingAidRightIntense { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor HearingAidRightMedium { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor HearingAidRightSoft { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor HearingAidRightWeak { get; set; } = ThemeColor.InvalidColor;

        public static HearingAidPalette CreateDefault()
        {
            // Intense, Medium, Soft and Weak keep Base's RGB and change only the leading alpha
            // byte. BF, 80, 40 and 1A are 191, 128, 64 and 26 out of 255, or about 75, 50, 25 and
            // 10 percent opacity. For example, "#400072E3" parses to alpha 64, red 0, green 114
            // and blue 227.
            return new HearingAidPalette
            {
                HearingAidLeftDark = new ThemeColor("#FF004A93"),
                HearingAidLeftBase = new ThemeColor("#FF0072E3"),
                HearingAidLeftLight = new ThemeColor("#FF84C0FF"),
                HearingAidLeftIntense = new ThemeColor("#BF0072E3"),
                HearingAidLeftMedium = new ThemeColor("#800072E3"),
                HearingAidLeftSoft = new ThemeColor("#400072E3"),
                HearingAidLeftWeak = new ThemeColor("#1A0072E3"),

                HearingAidRightDark = new ThemeColor("#FF770700"),
                HearingAidRightBase = new ThemeColor("#FFD83831"),
                HearingAidRightLight = new ThemeColor("#FFFF7972"),
                HearingAidRightIntense = new ThemeColor("#BFD83831"),
                HearingAidRightMedium = new ThemeColor("#80D83831"),
                HearingAidRightSoft = new ThemeColor("#40D83831"),
                HearingAidRightWeak = new ThemeColor("#1AD83831")
            };
        }
    }
}
