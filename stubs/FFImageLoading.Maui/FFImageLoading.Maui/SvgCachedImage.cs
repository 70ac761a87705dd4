// Stand-in for FFImageLoading's SvgCachedImage: a CachedImage whose source is an SVG.
namespace FFImageLoading.Maui
{
    public class SvgCachedImage : CachedImage
    {
        /// <summary>
        /// Milliseconds to wait before loading starts.
        /// </summary>
        public int LoadingDelay { get; set; }
    }
}
