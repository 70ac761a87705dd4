/*
 * Drives the Android activity detection manager by sending its ActivityIntentService the intent
 * Play services would send, then checks which motion changes the service reports. A new activity
 * is reported once, repeats and low-confidence readings are dropped, and stopping detection resets
 * the current motion.
 */
using System.Collections.Concurrent;
using Android.App;
using Android.Content;
using Android.Gms.Location;
using RENBEVIA.Foundation.ActivityDetection.Droid;
using RENBEVIA.Foundation.ActivityDetection.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using Manager = RENBEVIA.Foundation.ActivityDetection.Droid.ActivityDetectionManager;

namespace RENBEVIA.Foundation.Persistency.Tests;

public class ActivityDetectionTests
{
    [Fact]
    public async Task ANewActivityIsReportedOnceAndStoppingResetsIt()
    {
        var service = Foundation.Resolve<IActivityDetectionService>();
        var reported = new ConcurrentQueue<MotionInformation>();
        var twoReported = new TaskCompletionSource();
        service.MotionInformationChanged += (_, motion) =>
        {
            reported.Enqueue(motion);
            if (reported.Count == 2) twoReported.TrySetResult();
        };

        // Play services sends the app's intent with what it detected; the repeat and the unsure reading are dropped.
        Assert.IsType<Manager>(service);
        // Only the 90 bicycle and the 75 vehicle readings are reported: the 80 bicycle repeats and
        // the 74 running reading is dropped, so the confidence cutoff lies above 74 and at or
        // below 75.
        Detect(DetectedActivity.OnBicycle, 90);
        Detect(DetectedActivity.OnBicycle, 80);
        Detect(DetectedActivity.Running, 74);
        Detect(DetectedActivity.InVehicle, 75);
        await twoReported.Task.WaitAsync(TimeSpan.FromSeconds(5));
        // The short wait lets any unexpected third report arrive before the assertions run.
        await Task.Delay(100);

        // Order sorts by enum value, so this checks which two motions were reported, not the order
        // they arrived in.
        Assert.Equal(new[] { MotionInformation.Car, MotionInformation.Bike }, reported.Order());
        Assert.Equal(MotionInformation.Car, service.CurrentMotionInformation);
        Assert.True(await service.StopActivityDetection(default));
        Assert.Equal(MotionInformation.NoData, service.CurrentMotionInformation);
    }

    /// <summary>
    /// Sends the service's pending intent with a fill-in intent whose extra carries the detection
    /// result.
    /// </summary>
    private static void Detect(int activity, int confidence) =>
        PendingIntent.GetService(Application.Context, 0, new Intent(Application.Context, typeof(ActivityIntentService)), PendingIntentFlags.UpdateCurrent)
            .Send(Application.Context, 0, new Intent().PutExtra("com.google.android.location.internal.EXTRA_ACTIVITY_RESULT",
                new ActivityRecognitionResult(new DetectedActivity(activity, confidence), 0, 0)));
}
