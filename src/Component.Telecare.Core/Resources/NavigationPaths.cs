namespace Component.Telecare.Core.Resources
{
    /// <summary>
    /// View paths of the Telecare core popups.
    /// </summary>
    public static class NavigationPaths
    {
        public static readonly string ActivityLoad = "/telecare.core/activityloader";

        public static readonly string InfoPopup = "/telecare.core/infopopup";
    }
}
