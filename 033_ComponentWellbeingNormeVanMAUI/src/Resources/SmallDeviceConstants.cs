/*
 * Holds the smaller sizing values used when the device service reports a small device; fields with
 * the same names as the medium set fill the same "Wellbeing." keys.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources;

internal class SmallDeviceConstants
{
    internal const double SmallFontSize = 10d;
    internal const double DefaultFontSize = 12d;
    internal const double MediumFontSize = 14d;
    internal const double SecondaryHeaderFontSize = 15d;
    internal const double HeaderFontSize = 16d;
    internal const double DailyGoalsFontSize = 22d;
    internal const double ExtraLargeFontSize = 20d;
    internal const double DailyValueFontSize = 30d;
    internal const double ActivityTileIconFontSize = 100d;

    internal const double TileHeightRequest = 170d;
    internal const double TalkTimeHeightRequest = 210d;
    internal const double HearingTileHeightRequest = 150d;
    internal const double MenuTileHeightRequest = 140d;
    internal const double HistoryHeightRequest = 280d;

    /// <summary>
    /// 0.6 here against 1 on medium devices.
    /// </summary>
    internal const double PickerSwitchScale = 0.6d;

    internal const double DefaultIconSize = 25d;
    internal const double InfoIconFontSize = 28d;

    /// <summary>
    /// Thickness(10, 2) gives 10 on the left and right and 2 on the top and bottom, wider than the
    /// medium padding of 5.
    /// </summary>
    internal static readonly Thickness ActivityTileYesterdayLabelPadding = new Thickness(10d, 2d);
    internal static readonly Thickness NormeVanErrorMargin = new Thickness(5d);
}
