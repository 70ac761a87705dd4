// Stand-in for Android.Graphics.Color (Android host API): an ARGB colour.
namespace Android.Graphics
{
    public readonly partial struct Color
    {
        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public byte R { get; }

        public byte G { get; }

        public byte B { get; }

        public byte A { get; }

        public static Color Transparent => new(0, 0, 0, 0);

        public static Color LightBlue => new(173, 216, 230, 255);

        public static implicit operator int(Color color) => (color.A << 24) | (color.R << 16) | (color.G << 8) | color.B;
    }
}
