// Stand-in for FFImageLoading.Transformations.TintTransformation: tints an image with one ARGB colour.
using FFImageLoading.Work;

namespace FFImageLoading.Transformations
{
    public class TintTransformation : ITransformation
    {
        public TintTransformation(int r, int g, int b, int a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public int R { get; }
        public int G { get; }
        public int B { get; }
        public int A { get; }

        /// <summary>
        /// Paints every visible pixel in the colour instead of blending it.
        /// </summary>
        public bool EnableSolidColor { get; set; }
    }
}
