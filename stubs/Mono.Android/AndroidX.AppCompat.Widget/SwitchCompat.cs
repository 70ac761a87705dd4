// Stand-in for AndroidX.AppCompat.Widget.SwitchCompat (AndroidX AppCompat): the platform view of a switch; its thumb and track are not drawn here.
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace AndroidX.AppCompat.Widget
{
    public partial class SwitchCompat : Android.Widget.CompoundButton
    {
        public SwitchCompat(Context context)
        {
        }

        public Drawable ThumbDrawable { get; set; } = new();

        public Drawable TrackDrawable { get; set; } = new();

        public ColorStateList TrackTintList { get; set; }
    }
}
