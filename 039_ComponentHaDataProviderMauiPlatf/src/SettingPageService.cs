/*
 * Opens the system Bluetooth or Wi-Fi settings screen by starting an activity from the application
 * context with a settings intent.
 */
using Android.Content;
using Android.Content.Res;
using Android.Net;
using Component.HaDataProvider.Services;

namespace Component.HaDataProvider.Maui.Platforms;
/// <summary>
/// Setting Page
/// </summary>
public class SettingPageService : ISettingPageService {

    /// <summary>
    /// Open Bluetooth Setting Page
    /// </summary>
    public void OpenBluetoothSettingPage() {
        Intent intent = new Intent(Android.Provider.Settings.ActionBluetoothSettings);
        // The application context is not an activity, so starting an activity from it needs the
        // NewTask flag, or Android rejects the call.
        intent.AddFlags(ActivityFlags.NewTask);
        Android.App.Application.Context.StartActivity(intent);
    }


    /// <summary>
    /// Open Network connecting Page
    /// </summary>
    public void OpenInternetSettingPage() {
        // This follows the Bluetooth page's pattern, with the Wi-Fi settings action instead.
        Intent intent = new Intent(Android.Provider.Settings.ActionWifiSettings);
        intent.AddFlags(ActivityFlags.NewTask);
        Android.App.Application.Context.StartActivity(intent);
    }
}
