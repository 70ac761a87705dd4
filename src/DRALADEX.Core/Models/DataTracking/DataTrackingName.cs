namespace DRALADEX.Core.Models.DataTracking
{
    /// <summary>
    /// The properties of the app's tracked events, named as they are sent.
    /// </summary>
    public static class DataTrackingName
    {
        public static readonly string AppLanguage = "AppLanguage";

        public static readonly string OsVersion = "OsVersion";

        public static readonly string FgsNotificationClicked = "FgsNotificationClicked";

        public static readonly string FgsIntroductionShown = "FgsIntroductionShown";
    }
}
