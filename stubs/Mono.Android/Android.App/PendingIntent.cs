// Stand-in for Android.App.PendingIntent (Android host API): an intent that another app or the OS may
// send later on the app's behalf; sending one for a service starts the service with it.
using Android.Content;

namespace Android.App
{
    public partial class PendingIntent
    {
        private readonly bool _service;

        private PendingIntent(Intent intent, bool service = false)
        {
            _service = service;
            Intent = intent;
        }

        public Intent Intent { get; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent(intent);

        public static PendingIntent GetService(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent(intent, service: true);

        /// <summary>Sends the intent with the sender's extras added (only a service's intent is sent here): the OS
        /// creates the service and hands it the intent.</summary>
        public void Send(Context context, int code, Intent intent)
        {
            if (!_service)
                throw new NotSupportedException("Only a service's pending intent is sent here.");
            var service = (IntentService)Activator.CreateInstance(Intent.Component, nonPublic: true);
            service.OnCreate();
            service.Handle(Intent.FillIn(intent));
        }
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
