// Stand-in for Android.Renderscripts (Android host API): the blur script over bitmaps. Bitmaps keep no pixels here,
// so the script only keeps its settings.
namespace Android.Renderscripts
{
    public class RenderScript : Java.Lang.Object
    {
        private RenderScript()
        {
        }

        public static RenderScript Create(Android.Content.Context context) => new();

        public void Destroy()
        {
        }
    }

    public class Element : Java.Lang.Object
    {
        private Element()
        {
        }

        public static Element U8_4(RenderScript rs) => new();
    }

    public class Allocation : Java.Lang.Object
    {
        private Allocation(Android.Graphics.Bitmap bitmap) => Bitmap = bitmap;

        public Android.Graphics.Bitmap Bitmap { get; }

        public static Allocation CreateFromBitmap(RenderScript rs, Android.Graphics.Bitmap b) => new(b);

        public void CopyFrom(Android.Graphics.Bitmap b)
        {
        }

        public void CopyTo(Android.Graphics.Bitmap b)
        {
        }
    }

    public class ScriptIntrinsicBlur : Java.Lang.Object
    {
        private ScriptIntrinsicBlur()
        {
        }

        public float Radius { get; private set; }

        public Allocation Input { get; private set; }

        public static ScriptIntrinsicBlur Create(RenderScript rs, Element e) => new();

        /// <summary>
        /// Any radius is kept here, but Android throws unless 0 &lt; radius &lt;= 25.
        /// </summary>
        public void SetRadius(float radius) => Radius = radius;

        public void SetInput(Allocation ain) => Input = ain;

        /// <summary>
        /// Android writes the blurred input into aout, but this stub writes nothing.
        /// </summary>
        public void ForEach(Allocation aout)
        {
        }

        public void Destroy()
        {
        }
    }
}
