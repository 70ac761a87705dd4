// Stand-in for Microsoft.Maui.Controls.Compatibility.Platform.Android.ColorExtensions (MAUI, Android only): MAUI colours as Android colours.
namespace Microsoft.Maui.Controls.Compatibility.Platform.Android
{
    public static class ColorExtensions
    {
        public static global::Android.Graphics.Color ToAndroid(this Microsoft.Maui.Graphics.Color color) =>
            new((byte)(color.Red * 255), (byte)(color.Green * 255), (byte)(color.Blue * 255), (byte)(color.Alpha * 255));
    }
}
