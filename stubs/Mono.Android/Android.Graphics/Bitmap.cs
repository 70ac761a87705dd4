// Stand-in for Android.Graphics.Bitmap, BitmapFactory, Canvas, Paint, Rect and colour filters (Android host API): images
// keep their size only; nothing is drawn or decoded here (a decoded image is 1 by 1).
namespace Android.Graphics
{
    public class Bitmap : Java.Lang.Object
    {
        private Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        public bool IsRecycled { get; private set; }

        internal static Bitmap Of(int width, int height) => new(width, height);

        public static Bitmap CreateBitmap(Bitmap src) => new(src.Width, src.Height);

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) => new(dstWidth, dstHeight);

        public void Recycle() => IsRecycled = true;
    }

    public static class BitmapFactory
    {
        /// <summary>An unknown resource (id 0) gives no bitmap, as on a phone.</summary>
        public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id) => id == 0 ? null : Bitmap.Of(1, 1);

        /// <summary>
        /// Any non-empty range gives a 1 by 1 bitmap in this stub, even bytes that hold no image,
        /// whereas Android returns null when the data cannot be decoded.
        /// </summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => length > 0 ? Bitmap.Of(1, 1) : null;
    }

    public class Canvas : Java.Lang.Object
    {
        public int Width { get; set; }

        public int Height { get; set; }

        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint)
        {
        }
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1
    }

    public class Paint : Java.Lang.Object
    {
        public Paint(PaintFlags flags) => Flags = flags;

        public PaintFlags Flags { get; }
    }

    public class Rect : Java.Lang.Object
    {
        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Top { get; }
        public int Right { get; }
        public int Bottom { get; }
    }

    public class ColorFilter : Java.Lang.Object
    {
    }

    public class PorterDuffColorFilter : ColorFilter
    {
        public PorterDuffColorFilter(Color color, PorterDuff.Mode mode)
        {
            Color = color;
            Mode = mode;
        }

        public Color Color { get; }

        public PorterDuff.Mode Mode { get; }
    }

    public readonly partial struct Color
    {
        public static Color Black => new(0, 0, 0, 255);

        public static Color Rgb(int red, int green, int blue) => new((byte)red, (byte)green, (byte)blue, 255);
    }
}

namespace Android.Graphics.Drawables
{
    public enum ShapeType
    {
        Rectangle = 0,
        Oval = 1
    }

    /// <summary>A shape drawable: keeps its colour, corners, size and stroke.</summary>
    public class GradientDrawable : Drawable
    {
        public int Color { get; private set; }
        public float CornerRadius { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        public ShapeType Shape { get; private set; }
        public int StrokeWidth { get; private set; }
        public int StrokeColor { get; private set; }

        public void SetColor(int argb) => Color = argb;

        public void SetCornerRadius(float radius) => CornerRadius = radius;

        public void SetSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public void SetShape(ShapeType shape) => Shape = shape;

        public void SetStroke(int width, int color)
        {
            StrokeWidth = width;
            StrokeColor = color;
        }
    }
}
