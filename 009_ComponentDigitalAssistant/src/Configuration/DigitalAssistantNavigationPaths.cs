/*
 * Route strings for the digital assistant pages. ExternalDAConfig uses the welcome and data
 * privacy consent routes. The onboarding route sits under a different root from all the others.
 */
namespace Component.DigitalAssistant.Configuration;

public static class DigitalAssistantNavigationPaths
{
    /// <summary>
    /// Kept as static readonly fields rather than constants, so each value is read at run time.
    /// </summary>
    public static readonly string DA_OP_CONSENT_PAGE = "/digitalassistant/operationalconsent";
    public static readonly string DA_DC_CONSENT_PAGE = "/digitalassistant/dataprivacyconsent";
    public static readonly string DA_DC_CONSENT_ACK_PAGE = "/digitalassistant/dataprivacyconsentack";
    public static readonly string DA_WELCOME_PAGE = "/digitalassistant/welcome";
    public static readonly string DA_CHAT_PAGE = "/digitalassistant/chat";
    public static readonly string DA_FIT_BIT_DATA_PAGE = "/digitalassistant/dafitbitdata";
    public static readonly string DA_GET_CONTEXT_INFO_PAGE = "/digitalassistant/dagetcontextinfo";
    public static readonly string DA_VIDEO_PAGE = "/digitalassistant/videopage";
    public static readonly string DA_ONBOARDING_PAGE = "/onboarding/digitalAssistant";
    public static readonly string DA_HELP_WIH_UI_PAGE = "/digitalassistant/helpwithapp";
    public static readonly string DA_ACTION_ALERT_PAGE = "/digitalassistant/daactionalertpage";
}
