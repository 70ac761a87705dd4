/*
 * Wraps a plugin BLE device in the library's own IDevice.
 */
namespace RENBEVIA.Foundation.Bluetooth.Device;

internal interface IDeviceFactory
{
    IDevice Create(RENBEVIA.Plugin.BLE.Abstractions.Contracts.IDevice pluginDevice);
}
