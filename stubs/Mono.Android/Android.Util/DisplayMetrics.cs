// Stand-in for Android.Util.DisplayMetrics and Android.Util.Log (Android host API): the screen's densities, and the
// system log, which is this process's standard error here.
namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 1;

        public float ScaledDensity { get; set; } = 1;

        public void SetTo(DisplayMetrics o)
        {
            Density = o.Density;
            ScaledDensity = o.ScaledDensity;
        }
    }

    public static class Log
    {
        public static int Error(string tag, string msg)
        {
            System.Console.Error.WriteLine($"E/{tag}: {msg}");
            return 0;
        }
    }
}
