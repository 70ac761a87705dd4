// Stand-in for Android.OS.BatteryManager (Android host API): the extras of a battery-changed broadcast.
namespace Android.OS
{
    public class BatteryManager : Java.Lang.Object
    {
        public const string ExtraLevel = "level";
        public const string ExtraScale = "scale";
        public const string ExtraPlugged = "plugged";
    }
}
