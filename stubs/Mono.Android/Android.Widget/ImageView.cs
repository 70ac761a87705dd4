// Stand-in for Android.Widget.ImageView (Android host API): an image view whose tint is not drawn here.
using Android.Graphics;

namespace Android.Widget
{
    public partial class ImageView : Android.Views.View
    {
        /// <summary>The image is loaded from the resource table (an unknown id is not found); nothing is drawn here.</summary>
        public void SetImageResource(int resId) => Android.App.Application.Context.GetDrawable(resId);

        public void SetColorFilter(Color color, PorterDuff.Mode mode)
        {
        }
    }
}
