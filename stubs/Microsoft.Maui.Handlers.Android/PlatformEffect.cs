// Stand-in for Microsoft.Maui.Controls.Platform.PlatformEffect on Android (MAUI Controls' Android build, which shares
// this alias with the Android handlers): an effect over an element's Android control and its container view.
namespace Microsoft.Maui.Controls.Platform
{
    public abstract class PlatformEffect : PlatformEffect<Android.Views.ViewGroup, Android.Views.View>
    {
    }
}
