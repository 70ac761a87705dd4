// Stand-in for FFImageLoading's SvgCachedImage: a CachedImage whose source is an SVG.
namespace FFImageLoading.Maui
{
    public class SvgCachedImage : CachedImage
    {
    }
}
