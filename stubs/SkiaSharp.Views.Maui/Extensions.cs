// Stand-in for SkiaSharp.Views.Maui.Extensions: conversions between MAUI and Skia types.
namespace SkiaSharp.Views.Maui
{
    public static class Extensions
    {
        public static SKColor ToSKColor(this Color color) =>
            new((byte)(color.Red * 255), (byte)(color.Green * 255), (byte)(color.Blue * 255), (byte)(color.Alpha * 255));
    }
}
