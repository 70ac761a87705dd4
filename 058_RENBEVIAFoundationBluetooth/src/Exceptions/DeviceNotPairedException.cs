/*
 * Bluetooth exception with a fixed message saying the device is not paired.
 */
namespace RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
internal class DeviceNotPairedException : BluetoothException
{
    public DeviceNotPairedException() : base("Device not paired.")
    {
    }
}
