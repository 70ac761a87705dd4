/*
 * Asks Android about the device and about this app's own process. Device details come from Build,
 * and Play Services status from GoogleApiAvailability. The activity manager's running-process list
 * shows whether the app's process exists and whether it has dropped to a background or sleeping
 * importance. Process checks compare each process name with the package name.
 */
using Android.App;
using Android.Content;
using Android.OS;

namespace DRALADEX.Maui.Services.Utilities
{
    public class DraladexDroidUtility
    {
        public string GetDeviceName()
        {
            return Build.Manufacturer + " " + Build.Model;
        }

        public string GetOsVersion()
        {
            return Build.VERSION.Release;
        }

        public bool IsAppMovedToBackground()
        {
            var activityManager = RTApplication.AppInstance.GetSystemService(Context.ActivityService) as ActivityManager;
            var appProcesses = activityManager?.RunningAppProcesses;

            // A missing process list is treated as being in the background.
            if (appProcesses == null) return true;

            foreach (var appProcess in appProcesses)
            {
                // Background importance, or top sleeping under either the pre-28 constant or the
                // current one, counts as moved to the background; foreground and visible
                // importances do not.
                if (appProcess.Importance == Importance.Background
                    || appProcess.Importance == Importance.TopSleepingPre28
                    || appProcess.Importance == Importance.TopSleeping)
                {
                    if (appProcess.ProcessName.Equals(RTApplication.AppInstance.PackageName))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public bool IsPlayServicesAvailable()
        {
            // Only an exact Success counts, so codes such as a required update or a disabled
            // service report false.
            return Android.Gms.Common.GoogleApiAvailability.Instance
                       .IsGooglePlayServicesAvailable(RTApplication.AppInstance) == Android.Gms.Common.ConnectionResult.Success;
        }

        public bool IsAppRunning()
        {
            var activityManager = RTApplication.AppInstance.GetSystemService(Context.ActivityService) as ActivityManager;
            var appProcesses = activityManager.RunningAppProcesses;

            if (appProcesses != null)
            {
                foreach (var appProcess in appProcesses)
                {
                    if (appProcess.ProcessName.Equals(RTApplication.AppInstance.PackageName))
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
