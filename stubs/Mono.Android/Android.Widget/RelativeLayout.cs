// Stand-in for Android.Widget.RelativeLayout (Android host API).
namespace Android.Widget
{
    public class RelativeLayout : Android.Views.ViewGroup
    {
    }
}
