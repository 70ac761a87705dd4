namespace Component.Wellbeing.NormeVan.Helper;

/// <summary>
/// Which text the info popup shows: the tile's own explanation, or the one of the average data
/// in the history legend.
/// </summary>
public enum InfoPopupType
{
    DefaultPopupView,
    AverageDataPopupView,
    Activity,
    ActivityModerateInformation,
    ActivityFastInformation,
    DistanceWalked,
    CaloriesBurned,
    BasicHealthVitalsTile,
    InfoPopupTypeActivityInfoCommand
}
