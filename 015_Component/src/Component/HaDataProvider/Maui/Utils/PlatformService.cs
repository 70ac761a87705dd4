/*
 * Reports whether the current device, as given by the injected IDeviceInfo, runs Android.
 */
using Component.HaDataProvider.Services;
using Microsoft.Maui.Devices;

namespace Component.HaDataProvider.Maui.Utils;

public class PlatformService(IDeviceInfo deviceInfo) : IPlatformService
{
    public bool IsAndroid() => deviceInfo.Platform == DevicePlatform.Android;
}
