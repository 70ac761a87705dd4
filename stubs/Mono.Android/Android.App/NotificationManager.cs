// Stand-in for Android.App.NotificationManager (Android host API): the do-not-disturb filter in force.
namespace Android.App
{
    public class NotificationManager
    {
        public InterruptionFilter CurrentInterruptionFilter { get; set; } = InterruptionFilter.All;
    }

    public enum InterruptionFilter
    {
        All = 1
    }
}
