// Stand-in for Maui.PancakeView's PancakeView (PancakeViewCompat package, not served): the app's shared styles name it
// as a style target; a content view with no drawing of its own.
namespace Maui.PancakeView
{
    public class PancakeView : ContentView
    {
    }
}
