/*
 * Implements the platform calls for Android using Google Play Services activity recognition.
 * Starting registers a PendingIntent that targets ActivityIntentService, which feeds results back
 * through OnMotionInformationChanged. Stopping removes those updates and drops the intent. The
 * runtime activity-recognition permission is only requested from API 29 on; earlier versions
 * report it as granted.
 */
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Location;
using Microsoft.Maui.ApplicationModel;
using Build = Android.OS.Build;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Logger;

namespace RENBEVIA.Foundation.ActivityDetection.Droid
{
    internal class ActivityDetectionManager : RENBEVIA.Foundation.ActivityDetection.ActivityDetectionManager
    {
   

        protected override bool DoesOperatingSystemSupportMotionDetectionNative()
        {
            // Play Services returns a status code, and only Success counts as support. Any other
            // code is logged with its value.
            int isAvailable = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(Android.App.Application.Context);
            var result = isAvailable == ConnectionResult.Success;
            Log.Message(isAvailable == ConnectionResult.Success ? "Google Api available" : $"Google Api not available: {isAvailable}");
            return result;
        }

        protected override async Task<bool> RequestPermissionNative(CancellationToken cancellationToken)
        {
            // Below API 29 this returns true without prompting.
            if ((int)Build.VERSION.SdkInt < 29) return true;

            var hasPermission = await Permissions.RequestAsync<ActivityRecognitionPermission>() == PermissionStatus.Granted;
            return hasPermission;
        }

        protected override async Task<PermissionStatus> GetPermissionStatusNative()
        {
            if ((int) Build.VERSION.SdkInt < 29) return PermissionStatus.Granted;
            return await Permissions.CheckStatusAsync<ActivityRecognitionPermission>();
        } 

        private PendingIntent _pendingIntent;
        

        protected override async Task<bool> StartActivityDetectionNative(CancellationToken cancellationToken)
        {
            // The existing intent is kept across repeated starts until a stop clears it. Mutable
            // lets Play Services attach the recognition result to the intent it delivers.
            _pendingIntent ??= PendingIntent.GetService(Android.App.Application.Context, 0,
                new Intent(Android.App.Application.Context, typeof(ActivityIntentService)), PendingIntentFlags.UpdateCurrent | PendingIntentFlags.Mutable);

            return await RequestActivityUpdatesFromOperatingSystemAsync();
        }

        /// <summary>
        /// Bridges the intent service into the base handler, with this manager as the sender.
        /// </summary>
        internal void OnMotionInformationChanged(MotionInformation motionInformation)
        {
            OnMotionInformationChanged(this, motionInformation);
        }

        protected override async Task<bool> StopActivityDetectionNative(CancellationToken cancellationToken)
        {
            var result = await RemoveActivityUpdatesFromOperatingSystemAsync();
            // Cleared after removal so the next start builds a fresh intent.
            _pendingIntent = null;
            return result;
        }

        protected override bool IsActivityDetectionSupportedByOsNative()
        {
            // Build.VERSION_CODES.Lollipop
            var isBuildVersionValid = (int)Build.VERSION.SdkInt >= 21;
            Log.Message($"Does Android version support activity detection? {isBuildVersionValid}");
            return isBuildVersionValid;
        }

        private async Task<bool> RequestActivityUpdatesFromOperatingSystemAsync()
        {
            // Asks for updates about every 1000 ms. A failure surfaces as an exception, which the
            // base class turns into false.
            await ActivityRecognition.GetClient(Android.App.Application.Context).RequestActivityUpdatesAsync(1000, _pendingIntent);
            return true;
        }

        private async Task<bool> RemoveActivityUpdatesFromOperatingSystemAsync()
        {
            // The same PendingIntent instance must be passed here for Play Services to match the
            // earlier registration.
            await ActivityRecognition.GetClient(Android.App.Application.Context).RemoveActivityUpdatesAsync(_pendingIntent);
            return true;
        }
    }
}
