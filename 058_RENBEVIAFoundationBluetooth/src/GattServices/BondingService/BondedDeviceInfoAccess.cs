/*
 * Declares the Bonded Device Info Access descriptor in BondingService.Service under two private
 * GUIDs, either of which identifies it during conversion.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.BondingService;

internal static class BondedDeviceInfoAccess
{
    private const string Id1 = "6efab52e-3002-4764-9430-016cef4dfc87";
    private const string Id2 = "336e6111-6ce2-44f8-a2fd-9e92972121a7";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Bonded Device Info Access",
            [Guid.Parse(Id1), Guid.Parse(Id2)],
            BondingService.Service);
}
