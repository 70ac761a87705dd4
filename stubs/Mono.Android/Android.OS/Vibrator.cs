// Stand-in for Android.OS.Vibrator (Android host API): nothing vibrates; it keeps the pattern in force.
namespace Android.OS
{
    public class Vibrator : Java.Lang.Object
    {
        /// <summary>The pattern vibrating now, or null.</summary>
        public long[] Pattern { get; private set; }

        public int Repeat { get; private set; }

        public void Vibrate(long[] pattern, int repeat, Android.Media.AudioAttributes attributes)
        {
            Pattern = pattern;
            Repeat = repeat;
        }

        public void Cancel() => Pattern = null;
    }
}
