// Stand-in for Microsoft.Maui.Platform.ContextExtensions (MAUI's Android build): converts device pixels to MAUI's
// device-independent units by the screen density. The stand-in phone's density is 1.
namespace Microsoft.Maui.Platform
{
    public static class ContextExtensions
    {
        public static double FromPixels(this Android.Content.Context self, double pixels) => pixels / Density;

        private const double Density = 1;
    }
}
