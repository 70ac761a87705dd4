// Stand-in for Android.Graphics.Drawables.Drawable (Android host API): something drawable with a tint; nothing is drawn here.
using Android.Graphics;

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        private int _tint;
        private PorterDuff.Mode _tintMode = PorterDuff.Mode.SrcIn;

        public void SetTint(int tintColor) => _tint = tintColor;

        public void SetTintMode(PorterDuff.Mode tintMode) => _tintMode = tintMode;

        /// <summary>-1 when the drawable has no size of its own, as for a colour.</summary>
        public virtual int IntrinsicHeight => -1;
    }
}
