/*
 * Exposes the current device platform to the chat services.
 */
using Component.Telecare.Chat.Services;
using Microsoft.Maui.Devices;

public class DeviceInfoService : IDeviceInfoService
{
    public DevicePlatform Platform => DeviceInfo.Current.Platform;
}
