/*
 * Declares the Device Type Input descriptor in BondingService.Service with two private GUIDs; a
 * native characteristic carrying either one maps to it.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.BondingService;

internal static class DeviceTypeInput
{
    private const string Id1 = "62dcc92f-59c2-4228-9a11-c85f18773530";
    private const string Id2 = "8e467a33-820e-40fa-8759-4cd7a197384d";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Device Type Input",
            [Guid.Parse(Id1), Guid.Parse(Id2)],
            BondingService.Service);
}
