// Stand-in for AndroidX.AppCompat.Widget.SearchView (AndroidX AppCompat): the platform view of a search bar.
namespace AndroidX.AppCompat.Widget
{
    public partial class SearchView : Android.Views.ViewGroup
    {
    }
}
