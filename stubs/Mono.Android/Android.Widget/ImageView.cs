// Stand-in for Android.Widget.ImageView (Android host API): an image view whose tint is not drawn here.
using Android.Graphics;

namespace Android.Widget
{
    public partial class ImageView : Android.Views.View
    {
        public int ImageResource { get; private set; }

        public void SetImageResource(int resId) => ImageResource = resId;

        public void SetColorFilter(Color color, PorterDuff.Mode mode)
        {
        }
    }
}
