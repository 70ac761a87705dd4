/*
 * Declares the descriptor for PeripheralPrivacyFlag, described as "Privacy Flag", under one GUID
 * in GenericAccessService.Service.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.GenericAccessService;

internal static class PeripheralPrivacyFlag
{
    private const string Id = "00002a02-0000-1000-8000-00805f9b34fb";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Privacy Flag",
                              [Guid.Parse(Id)],
                              GenericAccessService.Service);
}
