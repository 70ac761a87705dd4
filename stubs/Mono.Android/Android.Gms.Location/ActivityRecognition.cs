// Stand-in for Android.Gms.Location activity recognition (Google Play services): keeps the requested update. The
// detected activity travels, as on a phone, in the extras of the intent that Play services sends the app; no sensor
// on this host detects one, so whoever plays the phone's sensors sends it.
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
        // The extra under which Play services puts the result.
        private const string Extra = "com.google.android.location.internal.EXTRA_ACTIVITY_RESULT";

        public ActivityRecognitionResult(DetectedActivity mostProbableActivity, long time, long elapsedRealtimeMillis)
        {
            MostProbableActivity = mostProbableActivity;
        }

        public DetectedActivity MostProbableActivity { get; }

        public static bool HasResult(Intent intent) => ExtractResult(intent) != null;

        public static ActivityRecognitionResult ExtractResult(Intent intent) => intent?.GetParcelableExtra(Extra) as ActivityRecognitionResult;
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

        public DetectedActivity(int activityType, int confidence)
        {
            Type = activityType;
            Confidence = confidence;
        }

        public int Type { get; }

        public int Confidence { get; }
    }
}
