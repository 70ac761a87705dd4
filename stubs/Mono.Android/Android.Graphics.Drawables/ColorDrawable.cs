// Stand-in for Android.Graphics.Drawables.ColorDrawable (Android host API): a drawable of one colour.
namespace Android.Graphics.Drawables
{
    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color) => Color = color;

        public Color Color { get; }
    }
}
