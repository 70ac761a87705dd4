// Stand-in for Android.Views.Window (Android host API): the activity window's flags.
namespace Android.Views
{
    public class Window : Java.Lang.Object
    {
        public WindowManagerFlags Flags { get; private set; }

        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;

        public void ClearFlags(WindowManagerFlags flags) => Flags &= ~flags;
    }

    [Flags]
    public enum WindowManagerFlags
    {
        KeepScreenOn = 0x80,
        DismissKeyguard = 0x400000,
        ShowWhenLocked = 0x80000,
        TurnScreenOn = 0x200000
    }
}
