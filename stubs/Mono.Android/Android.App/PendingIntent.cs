// Stand-in for Android.App.PendingIntent (Android host API): an intent that another app or the OS may
// send later on the app's behalf.
using Android.Content;

namespace Android.App
{
    public partial class PendingIntent
    {
        private PendingIntent(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            Context = context;
            RequestCode = requestCode;
            Intent = intent;
            Flags = flags;
        }

        public Context Context { get; }

        public int RequestCode { get; }

        public Intent Intent { get; }

        public PendingIntentFlags Flags { get; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent(context, requestCode, intent, flags);

        public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent(context, requestCode, intent, flags);
    }

    [Flags]
    public enum PendingIntentFlags
    {
        Mutable = 0x02000000,
        Immutable = 0x04000000,
        CancelCurrent = 0x10000000,
        OneShot = 0x40000000,
        UpdateCurrent = 0x08000000
    }
}
