/*
 * Holds the sizing values for devices not reported as small; the resource loader reads every field
 * by reflection and stores it under "Wellbeing." plus the field name.
 */
namespace Component.Wellbeing.NormeVan.MAUI.Resources;

internal class MediumDeviceConstants
{
    internal const double SmallFontSize = 14d;
    internal const double DefaultFontSize = 16d;
    internal const double MediumFontSize = 18d;
    internal const double SecondaryHeaderFontSize = 19d;
    internal const double HeaderFontSize = 20d;
    internal const double DailyGoalsFontSize = 24d;
    internal const double ExtraLargeFontSize = 32d;
    internal const double DailyValueFontSize = 48d;
    internal const double ActivityTileIconFontSize = 130d;

    /// <summary>
    /// Becomes "Wellbeing.TileHeightRequest", the height the base tile template binds to; 190 here
    /// against 170 on small devices.
    /// </summary>
    internal const double TileHeightRequest = 190d;
    internal const double TalkTimeHeightRequest = 230d;
    internal const double HearingTileHeightRequest = 180d;
    internal const double MenuTileHeightRequest = 170d;
    internal const double HistoryHeightRequest = 280d;

    internal const double PickerSwitchScale = 1d;

    internal const double DefaultIconSize = 30d;
    internal const double InfoIconFontSize = 30d;

    /// <summary>
    /// Thickness(5, 2) gives 5 on the left and right and 2 on the top and bottom.
    /// </summary>
    internal static readonly Thickness ActivityTileYesterdayLabelPadding = new Thickness(5d, 2d);
    internal static readonly Thickness NormeVanErrorMargin = new Thickness(10d);
}
