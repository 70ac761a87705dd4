/*
 * Opens the Android Bluetooth settings screen. The NewTask flag is needed because the launch uses
 * the application context rather than an activity.
 */
using Android.Provider;
using Component.Wellbeing.NormeVan.MAUI.Platforms;
using Component.Wellbeing.NormeVan.Services;

namespace Component.Wellbeing.NormeVan.MAUI.Platforms;

public class SettingPageService : ISettingPageService
{
	public void OpenBluetoothSettingPage()
	{
		var intent = new Android.Content.Intent(Android.Provider.Settings.ActionBluetoothSettings);
		intent.AddFlags(Android.Content.ActivityFlags.NewTask);
		Android.App.Application.Context.StartActivity(intent);
	}
}
