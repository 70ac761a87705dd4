/*
 * Declares the Firmware Revision descriptor under one GUID in DeviceInformation.Service;
 * FirmwareVersionParser splits the version strings it holds.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.DeviceInformation;

internal static class FirmwareRevision
{
    private const string Id = "00002a26-0000-1000-8000-00805f9b34fb";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Firmware Revision",
                              [Guid.Parse(Id)],
                              DeviceInformation.Service);
}
