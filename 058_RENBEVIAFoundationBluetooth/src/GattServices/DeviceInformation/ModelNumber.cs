/*
 * Declares the Model Number descriptor, identified by a single GUID and attached to
 * DeviceInformation.Service for lookup by the converter.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.DeviceInformation;

internal static class ModelNumber
{
    private const string Id = "00002a24-0000-1000-8000-00805f9b34fb";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Model Number",
                              [Guid.Parse(Id)],
                              DeviceInformation.Service);
}
