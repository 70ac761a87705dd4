// Stand-in for Android.OS.Bundle (Android host API): saved activity state.
namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
    }
}
