// Stand-in for Android.Content.PM's activity enums (Android host API): manifest settings and permission results.
namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenSize = 0x400
    }

    public enum ScreenOrientation
    {
        Portrait = 1,
        ReverseLandscape = 8
    }

    public enum Permission
    {
        Granted = 0,
        Denied = -1
    }
}
