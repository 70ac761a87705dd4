// Stand-in for the Android.Views.Window members the app head uses and Android.Views.IWindowManager (Android host
// API): the status-bar colour and appearance, the layout and background of a window, and the screen's metrics.
using Android.Graphics.Drawables;

namespace Android.Views
{
    public partial class Window
    {
        public int StatusBarColor { get; private set; }

        public View DecorView { get; } = new();

        public IWindowInsetsController InsetsController { get; } = new WindowInsetsController();

        public int LayoutWidth { get; private set; }

        public int LayoutHeight { get; private set; }

        public Drawable BackgroundDrawable { get; private set; }

        public void SetStatusBarColor(Android.Graphics.Color color) => StatusBarColor = color;

        public void SetLayout(int width, int height)
        {
            LayoutWidth = width;
            LayoutHeight = height;
        }

        public void SetBackgroundDrawable(Drawable drawable) => BackgroundDrawable = drawable;
    }

    public interface IWindowInsetsController
    {
        int SystemBarsAppearance { get; }

        void SetSystemBarsAppearance(int appearance, int mask);
    }

    internal class WindowInsetsController : Java.Lang.Object, IWindowInsetsController
    {
        public int SystemBarsAppearance { get; private set; }

        public void SetSystemBarsAppearance(int appearance, int mask) => SystemBarsAppearance = (SystemBarsAppearance & ~mask) | (appearance & mask);
    }

    [Flags]
    public enum WindowInsetsControllerAppearance
    {
        LightStatusBars = 8
    }

    public interface IWindowManager
    {
        Display DefaultDisplay { get; }
    }

    internal class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new();
    }

    /// <summary>The stand-in phone's screen: density 1, as Microsoft.Maui.Android's pixel conversion assumes.</summary>
    public class Display : Java.Lang.Object
    {
        public void GetMetrics(Android.Util.DisplayMetrics outMetrics)
        {
            outMetrics.Density = 1;
            outMetrics.ScaledDensity = 1;
        }
    }
}
