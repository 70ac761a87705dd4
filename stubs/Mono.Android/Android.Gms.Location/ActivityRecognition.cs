// Stand-in for Android.Gms.Location activity recognition (Google Play services): keeps the requested
// update; no sensor on this host reports activities, so no intent ever carries a result.
using Android.App;
using Android.Content;

namespace Android.Gms.Location
{
    public static class ActivityRecognition
    {
        private static readonly ActivityRecognitionClient Client = new ActivityRecognitionClient();

        public static ActivityRecognitionClient GetClient(Context context) => Client;
    }

    public class ActivityRecognitionClient
    {
        private PendingIntent _requestedUpdates;

        public Task RequestActivityUpdatesAsync(long detectionIntervalMillis, PendingIntent callbackIntent)
        {
            _requestedUpdates = callbackIntent ?? throw new ArgumentNullException(nameof(callbackIntent));
            return Task.CompletedTask;
        }

        public Task RemoveActivityUpdatesAsync(PendingIntent callbackIntent)
        {
            if (ReferenceEquals(_requestedUpdates, callbackIntent))
                _requestedUpdates = null;
            return Task.CompletedTask;
        }
    }

    public class ActivityRecognitionResult
    {
        public DetectedActivity MostProbableActivity { get; }

        public static bool HasResult(Intent intent) => ExtractResult(intent) != null;

        public static ActivityRecognitionResult ExtractResult(Intent intent) => null;
    }

    public class DetectedActivity
    {
        public const int InVehicle = 0;
        public const int OnBicycle = 1;
        public const int OnFoot = 2;
        public const int Still = 3;
        public const int Tilting = 5;
        public const int Walking = 7;
        public const int Running = 8;

        public int Type { get; }

        public int Confidence { get; }
    }
}
