/*
 * Declares the descriptor for PeripheralPreferredParams, described as "Preferred Parameters",
 * under one GUID in GenericAccessService.Service.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.GenericAccessService;

internal static class PeripheralPreferredParams
{
    private const string Id = "00002a04-0000-1000-8000-00805f9b34fb";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Preferred Parameters",
                              [Guid.Parse(Id)],
                              GenericAccessService.Service);
}
