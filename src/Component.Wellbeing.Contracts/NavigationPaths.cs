/*
 * Route constants for the wellbeing screens, each built from one of two module prefixes plus a
 * page name. They are const, so the concatenation happens at compile time.
 */
namespace Component.Wellbeing.Contracts;

/// <summary>
/// Routes of the wellbeing screens in the view repository. The host opens the main menu by its
/// route (/wellbeing.normevan/maintabpage).
/// </summary>
public static class NavigationPaths
{
    /// <summary>
    /// Prefix for the user-facing screens and popups.
    /// </summary>
    private const string NormeVan = "/wellbeing.normevan/";
    /// <summary>
    /// Prefix for the data debug pages, which DebugDataPage opens.
    /// </summary>
    private const string Data = "/wellbeing.data/";

    public const string MainMenu = NormeVan + "maintabpage";
    public const string PhysicalActivityDashboard = NormeVan + "physicalactivitydashboard";
    public const string SocialActivityDashboard = NormeVan + "socialactivitydashboard";
    public const string HearingActivityDashboard = NormeVan + "hearingactivitydashboard";
    public const string StepCounterDashboard = NormeVan + "stepcounterdashboard";
    public const string InfoPopup = NormeVan + "infopopup";
    public const string DataUpdatePopup = NormeVan + "dataupdatepopup";
    public const string TargetSettingsPopup = NormeVan + "targetsettingspopup";
    public const string DebugMenuView = NormeVan + "debugmenu";
    public const string Onboarding = NormeVan + "onboarding";
    public const string CalorieConfigurationSettingsPage = NormeVan + "caloriesettings";
    public const string WelcomePopup = NormeVan + "welcomepopup";
    public const string AboutPage = NormeVan + "about";

    /// <summary>
    /// For example, this resolves to "/wellbeing.data/rawdata".
    /// </summary>
    public const string RawDataPage = Data + "rawdata";
    public const string FitbitPackagePage = Data + "fitbitpackage";
    public const string SyncReminderDebugPage = Data + "syncreminderdebug";
    public const string LongTermActivityDebugPage = Data + "longtermactivitydebug";
    public const string DeviceReadoutDebugPage = Data + "devicereadoutdebug";
    /// <summary>
    /// Shares the data prefix but has no button in DebugDataPage's list.
    /// </summary>
    public const string DataDebugPage = Data + "datadebug";
}
