/*
 * Declares the Serial Number descriptor, identified by a single GUID and attached to
 * DeviceInformation.Service for lookup by the converter.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.DeviceInformation;

internal static class SerialNumber
{
    private const string Id = "00002a25-0000-1000-8000-00805f9b34fb";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Serial Number",
                              [Guid.Parse(Id)],
                              DeviceInformation.Service);
}
