/*
 * Opens the system app-details settings screen for this package from the current activity. It is
 * started for a result under GoToSettingsIntentRequestCode, which is 32 unless changed, so that
 * the activity's result handler can recognise the return.
 */
using Android.Content;
using Android.Provider;
using Microsoft.Maui.ApplicationModel;
using DRALADEX.Core.ViewModels.Utilities;
using Settings = Android.Provider.Settings;

namespace DRALADEX.Maui.Services.Utilities
{
    public class PlatformUtility : IPlatformUtility
    {
        public void GotoPlatformSettings()
        {
            var intent = new Intent();
            intent.SetAction(Settings.ActionApplicationDetailsSettings);
            var pkg = Android.Net.Uri.FromParts("package", RTApplication.AppInstance.PackageName, null);
            intent.SetData(pkg);
            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.StartActivityForResult(intent, GoToSettingsIntentRequestCode);
        }

        public int GoToSettingsIntentRequestCode { get; set; } = 32;
    }
}
