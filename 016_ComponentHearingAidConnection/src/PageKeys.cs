/*
 * Route paths for the hearing aid pages; ReconnectPageViewModel passes ScanPage to SetRootView
 * after deleting the stored devices.
 */
using Component.Contracts.Models;

namespace Component.HearingAidConnection;

public static class PageKeys
{
    #region Public Fields

    public static readonly string ScanPage = "/hearingAidConnection/scan";
    public static readonly string ReconnectPage = "/hearingAidConnection/reconnect";

    #endregion Public Fields
}
