namespace DRALADEX.Core.Resources
{
    /// <summary>
    /// Merged into the app's resources by App.xaml; the pages in the tree take no resource from it.
    /// </summary>
    public class AppResourceDictionary : ResourceDictionary
    {
    }
}
