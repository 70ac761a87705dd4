// Stand-in for Android.Content.ActivityFlags (Android host API): how an activity is started.
namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000,
        SingleTop = 0x20000000,
        ClearTop = 0x04000000,
        NoHistory = 0x40000000,
        MultipleTask = 0x08000000,
        NewDocument = 0x00080000
    }
}
