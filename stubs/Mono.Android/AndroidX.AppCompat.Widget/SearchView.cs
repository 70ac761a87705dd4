// Stand-in for AndroidX.AppCompat.Widget.SearchView (AndroidX AppCompat): the platform view of a search bar.
namespace AndroidX.AppCompat.Widget
{
    public class SearchView : Android.Views.View
    {
    }
}
