// Stand-in for Android.OS.BuildVersionCodes (Android host API): API levels by release name.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        M = 23,
        Q = 29,
        Tiramisu = 33
    }
}
