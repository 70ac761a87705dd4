namespace DRALADEX.Core.Views
{
    /// <summary>
    /// The base of the app's own pages (045's home and wellbeing pages derive from it).
    /// </summary>
    public class AppBaseContentPage : ContentPage
    {
    }
}
