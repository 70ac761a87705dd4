// Stand-in for Android.OS.BuildVersionCodes (Android host API): API levels by release name.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        M = 23,
        O = 26,
        Q = 29,
        R = 30,
        S = 31,
        Tiramisu = 33
    }
}
