// Stand-in for Android.App.ActivityManager (Android host API): this app's one process, in the foreground while one
// of its activities is resumed.
namespace Android.App
{
    public class ActivityManager : Java.Lang.Object
    {
        public IList<RunningAppProcessInfo> RunningAppProcesses => new List<RunningAppProcessInfo>
        {
            new(Application.Context.PackageName, Activity.RunningActivities.Count > 0 ? Importance.Foreground : Importance.Background)
        };

        public class RunningAppProcessInfo : Java.Lang.Object
        {
            internal RunningAppProcessInfo(string processName, Importance importance)
            {
                ProcessName = processName;
                Importance = importance;
            }

            public string ProcessName { get; }

            public Importance Importance { get; }
        }
    }

    public enum Importance
    {
        Foreground = 100,
        TopSleepingPre28 = 150,
        TopSleeping = 325,
        Background = 400
    }
}
