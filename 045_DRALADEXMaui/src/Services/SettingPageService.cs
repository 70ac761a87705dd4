using Android.Content;
using Application = Android.App.Application;

using Component.HaDataProvider.Services;


namespace DRALADEX.Maui.Services
{
    // ReSharper disable once UnusedType.Global
    public class SettingPageService : ISettingPageService
    {
        public void OpenBluetoothSettingPage()
        {
            var intent = new Intent("android.settings.BLUETOOTH_SETTINGS");
            // Starting an activity from the application context, not an activity, needs NewTask.
            intent.AddFlags(ActivityFlags.NewTask); // needed this statement to eliminate run time error starting the activity
            Application.Context.StartActivity(intent);
        }

        public void OpenInternetSettingPage()
        {
            var intent = new Intent("android.settings.WIFI_SETTINGS");
            // Same NewTask requirement as for the Bluetooth settings page.
            intent.AddFlags(ActivityFlags.NewTask); // needed this statement to eliminate run time error starting the activity
            Application.Context.StartActivity(intent);
        }
    }
}
