/*
 * Declares the Device Name descriptor, identified by a single GUID and attached to
 * GenericAccessService.Service for lookup by the converter.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.GenericAccessService;

internal static class DeviceName
{
    private const string Id = "00002a00-0000-1000-8000-00805f9b34fb";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Device Name",
                              [Guid.Parse(Id)],
                              GenericAccessService.Service);
}
