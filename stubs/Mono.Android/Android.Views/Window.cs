// Stand-in for Android.Views.Window (Android host API): the activity window's flags.
namespace Android.Views
{
    public partial class Window : Java.Lang.Object
    {
        public WindowManagerFlags Flags { get; private set; }

        /// <summary>
        /// Only the bits are kept here, and no window changes, unlike Android.
        /// </summary>
        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;

        public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;
    }

    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 0x80,
        DismissKeyguard = 0x400000,
        ShowWhenLocked = 0x80000,
        TurnScreenOn = 0x200000,
        DimBehind = 0x2,
        Fullscreen = 0x400,
        ForceNotFullscreen = 0x800,
        TranslucentStatus = 0x4000000,
        DrawsSystemBarBackgrounds = unchecked((int)0x80000000)
    }
}
