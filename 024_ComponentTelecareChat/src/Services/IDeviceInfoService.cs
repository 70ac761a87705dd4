/*
 * Exposes the MAUI DevicePlatform of the running device to its consumers.
 */
using Microsoft.Maui.Devices;

namespace Component.Telecare.Chat.Services
{
    public interface IDeviceInfoService
    {
        public DevicePlatform Platform { get; }

    }
}
