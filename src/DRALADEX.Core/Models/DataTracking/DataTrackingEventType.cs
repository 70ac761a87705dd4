namespace DRALADEX.Core.Models.DataTracking
{
    /// <summary>
    /// The app's tracked events, named as they are sent.
    /// </summary>
    public static class DataTrackingEventType
    {
        public static readonly string AppStart = "AppStart";

        public static readonly string FgsNotification = "FgsNotification";

        public static readonly string FgsIntroduction = "FgsIntroduction";
    }
}
