/*
 * Declares the descriptor for ServiceAppearance, described as "Appearance", under one GUID in
 * GenericAccessService.Service.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.GenericAccessService;

internal static class ServiceAppearance
{
    private const string Id = "00002a01-0000-1000-8000-00805f9b34fb";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Appearance",
                              [Guid.Parse(Id)],
                              GenericAccessService.Service);
}
