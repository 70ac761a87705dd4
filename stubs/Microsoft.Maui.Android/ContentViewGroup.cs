// Stand-in for Microsoft.Maui.Platform.ContentViewGroup and ColorExtensions.ToPlatform (MAUI's Android build): the
// Android view that holds a content view's child, and MAUI colours as Android colours.
namespace Microsoft.Maui.Platform
{
    public class ContentViewGroup : Android.Views.ViewGroup
    {
        public ContentViewGroup(Android.Content.Context context) : base(context)
        {
        }
    }

    public static class ColorExtensions
    {
        public static Android.Graphics.Color ToPlatform(this Microsoft.Maui.Graphics.Color self) =>
            new((byte)(self.Red * 255), (byte)(self.Green * 255), (byte)(self.Blue * 255), (byte)(self.Alpha * 255));
    }
}
