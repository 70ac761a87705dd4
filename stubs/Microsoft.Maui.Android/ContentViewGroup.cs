// Stand-in for Microsoft.Maui.Platform.ContentViewGroup (MAUI's Android build): the Android view that holds a content
// view's child.
namespace Microsoft.Maui.Platform
{
    public class ContentViewGroup : Android.Views.ViewGroup
    {
        public ContentViewGroup(Android.Content.Context context) : base(context)
        {
        }
    }
}
