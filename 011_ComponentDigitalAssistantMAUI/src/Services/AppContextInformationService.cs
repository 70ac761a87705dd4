/*
 * Builds a snapshot of app and device details from the injected version-tracking and device-info
 * services. Each call fills every field through a small private getter, so the values reflect the
 * services at that moment. Airplane mode is always reported as false.
 */
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Wrapper.Model;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;

namespace Component.DigitalAssistant.MAUI.Services;

public class AppContextInformationService : IAppContextInformationService
{
	private readonly IVersionTracking _versionTracking;
	private readonly IDeviceInfo _deviceInfo;

	public AppContextInformationService(IVersionTracking versionTracking, IDeviceInfo deviceInfo)
	{
		_versionTracking = versionTracking;
		_deviceInfo = deviceInfo;
	}

	/// <summary>
	/// Virtual, so a subclass can supply a different snapshot.
	/// </summary>
	public virtual AppContextInformation GetAppContextInformation()
	{
		return new AppContextInformation
		{
			AirplaneModeActive = false,
			AppVersion = GetAppVersion(),
			MobileDeviceModel = GetMobileDeviceModel(),
			MobileDeviceOSVersion = GetMobileDeviceOSVersion(),
			MobileDevicePlatform = GetMobileDevicePlatform()
		};
	}

	private string GetAppVersion()
	{
		// On Android the version is CurrentVersion alone. Elsewhere the build is appended, so
		// version 2.3 with build 41 gives "2.3.41".
		if (_deviceInfo.Platform == DevicePlatform.Android)
		{
			return _versionTracking.CurrentVersion;
		}

		return $"{_versionTracking.CurrentVersion}.{_versionTracking.CurrentBuild}";
	}

	private string GetMobileDeviceModel()
	{
		return _deviceInfo.Model;
	}

	private string GetMobileDeviceOSVersion()
	{
		return _deviceInfo.VersionString;
	}

	private string GetMobileDevicePlatform()
	{
		// Uses the DevicePlatform value's string form, for example "Android".
		return _deviceInfo.Platform.ToString();
	}
}
