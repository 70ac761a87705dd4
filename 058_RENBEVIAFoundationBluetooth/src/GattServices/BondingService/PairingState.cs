/*
 * Declares the Pairing State descriptor in BondingService.Service; unlike its siblings it has a
 * single GUID.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.BondingService;

internal static class PairingState
{
    private const string Id = "ebee6f69-70b6-4bb9-b13b-9ba84953c233";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Pairing State",
            [Guid.Parse(Id)],
            BondingService.Service);
}
