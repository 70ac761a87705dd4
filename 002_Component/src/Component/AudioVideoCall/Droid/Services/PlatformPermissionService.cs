/*
 * Opens the system details page for this app, where the user can change permissions. The intent
 * carries a package: URI built from the current activity's package name. It is started for result
 * on the UI thread, with request code 51 so that the activity can recognise the return from
 * settings.
 */
using Android.Content;
using Android.Net;
using Component.AudioVideoCall.Services.Platform;
using Microsoft.Maui.ApplicationModel;
using System;


namespace Component.AudioVideoCall.Droid.Services
{
    public class PlatformPermissionService : IPlatformPermissionService
    {
        public int GoToSettingsRequestCode => 51;

        public void GoToPlatformPermmsionSettings()
        {
            var myAppSettingsIntent = new Intent();
            myAppSettingsIntent.SetAction(global::Android.Provider.Settings.ActionApplicationDetailsSettings);
            var packageName = Platform.CurrentActivity.PackageName;
            var uri = global::Android.Net.Uri.FromParts("package", packageName, null);
            myAppSettingsIntent.SetData(uri);

            Platform.CurrentActivity.RunOnUiThread(() => Platform.CurrentActivity.StartActivityForResult(myAppSettingsIntent, GoToSettingsRequestCode));
        }
    }
}
