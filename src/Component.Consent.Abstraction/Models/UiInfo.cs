namespace Component.Consent.Abstraction.Models
{
    /// <summary>
    /// View paths of a feature's operational consent page and data-collection consent page.
    /// </summary>
    public class UiInfo
    {
        public UiInfo(string navigationKey, string dataCollectionNavigationKey)
        {
            NavigationKey = navigationKey;
            DataCollectionNavigationKey = dataCollectionNavigationKey;
        }

        public string NavigationKey { get; }

        public string DataCollectionNavigationKey { get; }
    }
}
