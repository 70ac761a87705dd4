/*
 * Holds four status color families, error, info, success and warning, with seven shades each.
 * CreateDefault fills all twenty-eight entries from fixed hex codes. Each family follows the same
 * layout as the hearing aid scales: a Base color, a Dark and a Light with their own RGB at full
 * alpha, and Intense, Medium, Soft and Weak that reuse Base's RGB at decreasing alpha. Every
 * property is settable, so a brand can replace single shades after construction. Before
 * CreateDefault runs, each entry is the shared InvalidColor, and converting it to Color throws.
 */
namespace Component.Branding.Abstractions.ColorPalette
{
    public class StatusPalette
    {
        /// <summary>
        /// Each family's seven properties are independent: changing ErrorBase does not change
        /// ErrorIntense or the other translucent shades, which hold their own copy of the RGB.
        /// </summary>
        public ThemeColor ErrorBase { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor ErrorDark { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor ErrorLight { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor ErrorIntense { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor ErrorMedium { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor ErrorSoft { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor ErrorWeak { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor InfoBase { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor InfoDark { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor InfoLight { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor InfoIntense { get; set; } = ThemeColor.InvalidColor;
        
        public ThemeColor InfoMedium { get; set; } = ThemeColor.InvalidColor;
        
        public ThemeColor InfoSoft { get; set; } = ThemeColor.InvalidColor;
        
        public ThemeColor InfoWeak { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SuccessBase { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SuccessDark { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SuccessLight { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SuccessIntense { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SuccessMedium { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SuccessSoft { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor SuccessWeak { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor WarningBase { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor WarningDark { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor WarningLight { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor WarningIntense { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor WarningMedium { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor WarningSoft { get; set; } = ThemeColor.InvalidColor;

        public ThemeColor WarningWeak { get; set; } = ThemeColor.InvalidColor;

        /// <summary>
        /// ErrorLight uses the same hex code as HearingAidRightLight. They are separate ThemeColor
        /// objects, so only their converted Color values compare equal.
        /// </summary>
        public static StatusPalette CreateDefault()
        {
            // The alpha bytes BF, 80, 40 and 1A give 191, 128, 64 and 26. For example, "#FFCA8300"
            // gives alpha 255, red 202, green 131 and blue 0. "#1AE1243F" gives alpha 26, red 225,
            // green 36 and blue 63.
            return new StatusPalette
            {
                ErrorDark = new ThemeColor("#FF710011"),
                ErrorBase = new ThemeColor("#FFE1243F"),
                ErrorLight = new ThemeColor("#FFFF7972"),
                ErrorIntense = new ThemeColor("#BFE1243F"),
                ErrorMedium = new ThemeColor("#80E1243F"),
                ErrorSoft = new ThemeColor("#40E1243F"),
                ErrorWeak = new ThemeColor("#1AE1243F"),

                InfoDark = new ThemeColor("#FF1728AC"),
                InfoBase = new ThemeColor("#FF5566ED"),
                InfoLight = new ThemeColor("#FF909DFF"),
                InfoIntense = new ThemeColor("#BF5566ED"),
                InfoMedium = new ThemeColor("#805566ED"),
                InfoSoft = new ThemeColor("#405566ED"),
                InfoWeak = new ThemeColor("#1A5566ED"),

                SuccessDark = new ThemeColor("#FF00462F"),
                SuccessBase = new ThemeColor("#FF008858"),
                SuccessLight = new ThemeColor("#FF00BE7F"),
                SuccessIntense = new ThemeColor("#BF008858"),
                SuccessMedium = new ThemeColor("#80008858"),
                SuccessSoft = new ThemeColor("#40008858"),
                SuccessWeak = new ThemeColor("#1A008858"),

                WarningDark = new ThemeColor("#FF7D4800"),
                WarningBase = new ThemeColor("#FFCA8300"),
                WarningLight = new ThemeColor("#FFFFBE42"),
                WarningIntense = new ThemeColor("#BFCA8300"),
                WarningMedium = new ThemeColor("#80CA8300"),
                WarningSoft = new ThemeColor("#40CA8300"),
                WarningWeak = new ThemeColor("#1ACA8300")
            };
        }
    }
}
