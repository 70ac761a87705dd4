// Stand-in for Android.Views.ViewGroup and ViewStates (Android host API): a view that holds others.
namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

    public partial class ViewGroup : View
    {
    }
}
