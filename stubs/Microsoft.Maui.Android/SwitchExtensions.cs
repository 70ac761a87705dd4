// Stand-in for Microsoft.Maui.Platform.SwitchExtensions and ColorExtensions (MAUI Core, Android only): a switch's
// track colour on the platform view, and MAUI colours as Android colours and colour ints.
using AndroidX.AppCompat.Widget;
using Android.Content.Res;

namespace Microsoft.Maui.Platform
{
    public static class SwitchExtensions
    {
        public static void UpdateTrackColor(this SwitchCompat aSwitch, ISwitch view)
        {
            if (view.TrackColor is { } trackColor)
                aSwitch.TrackTintList = new ColorStateList(new[] { Array.Empty<int>() }, new[] { trackColor.ToInt() });
        }
    }

    public static class ColorExtensions
    {
        public static int ToInt(this Microsoft.Maui.Graphics.Color color) =>
            ((int)(color.Alpha * 255) << 24) | ((int)(color.Red * 255) << 16) | ((int)(color.Green * 255) << 8) | (int)(color.Blue * 255);

        public static Android.Graphics.Color ToPlatform(this Microsoft.Maui.Graphics.Color self) =>
            new((byte)(self.Red * 255), (byte)(self.Green * 255), (byte)(self.Blue * 255), (byte)(self.Alpha * 255));
    }
}
