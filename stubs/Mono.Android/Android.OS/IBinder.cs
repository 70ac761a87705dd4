// Stand-in for Android.OS.IBinder (Android host API): a handle, such as a window's token.
namespace Android.OS
{
    public interface IBinder
    {
    }
}
