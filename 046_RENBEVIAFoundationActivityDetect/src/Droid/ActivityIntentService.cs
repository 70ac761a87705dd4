/*
 * Receives the activity-recognition intents that Play Services delivers. It keeps only the most
 * probable activity, and only when its confidence is at least 75 percent. It then maps that
 * activity to a motion value and hands it to the Droid manager, which deduplicates it and forwards
 * it. Exceptions are logged and the intent is dropped.
 */
using Android.App;
using Android.Content;
using Android.Gms.Location;
using RENBEVIA.Foundation.ActivityDetection.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Locator.Basic;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.ActivityDetection.Droid
{
    [Service(Exported = false)]
    class ActivityIntentService : IntentService
    {
        private IActivityDetectionService _activityDetectionService;
        /// <summary>
        /// Percentage cutoff. A reading of 74 is dropped and 75 is passed on.
        /// </summary>
        private readonly int _confidenceThreshold = 75;

        public override void OnCreate()
        {
            // Resolves the singleton registered in ActivityDetection.Init.
            _activityDetectionService = BasicLocator.CurrentBasic.Resolve<IActivityDetectionService>();
            base.OnCreate();
        }
        
        [Obsolete("Deprecated in Android")]
        protected override void OnHandleIntent(Intent intent)
        {
            try
            {
                // Intents that carry no recognition result are ignored.
                if (!ActivityRecognitionResult.HasResult(intent)) return;
                var detectedActivity = ActivityRecognitionResult.ExtractResult(intent).MostProbableActivity;

                // For example, Walking at 60 percent is only logged as a warning and does not
                // change the current motion.
                if (detectedActivity.Confidence < _confidenceThreshold)
                {
                    Log.Warning($"Received new detected activity {ToMotionInformation(detectedActivity)} " +
                                $"from OS: with insufficient confidence of {detectedActivity.Confidence} %.", $"[{nameof(ActivityDetection)}]");
                    return;
                }

                Log.Message($"Received new activity from OS: {detectedActivity.Type} with Confidence of {detectedActivity.Confidence} %.");

                // If the resolved service is not the Droid manager, the result is silently
                // dropped.
                if (_activityDetectionService is ActivityDetectionManager activityDetectionManager)
                    activityDetectionManager.OnMotionInformationChanged(ToMotionInformation(detectedActivity));
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        /// <summary>
        /// Maps Play Services activity types to the coarse device values. Tilting counts as
        /// not moving; any other type becomes NoData.
        /// </summary>
        private static MotionInformation ToMotionInformation(DetectedActivity detectedActivity)
        {
            return detectedActivity.Type switch
            {
                DetectedActivity.InVehicle => MotionInformation.Fast,
                DetectedActivity.OnBicycle => MotionInformation.Cycling,
                DetectedActivity.OnFoot or DetectedActivity.Walking or DetectedActivity.Running => MotionInformation.Slow,
                DetectedActivity.Still or DetectedActivity.Tilting => MotionInformation.Resting,
                _ => MotionInformation.Unknown
            };
        }
    }
}
