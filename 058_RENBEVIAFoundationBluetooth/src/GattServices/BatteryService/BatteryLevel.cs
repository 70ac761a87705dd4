/*
 * Declares the Battery Level descriptor under two GUIDs, either of which the converter accepts as
 * a match, attached to BatteryService.Service.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.BatteryService;

internal static class BatteryLevel
{
    private const string Id1 = "00002a19-0000-1000-8000-00805f9b34fb";
    private const string Id2 = "d5d0affb-35b8-4fdc-a50b-f777c90293b8";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Battery Level",
            [Guid.Parse(Id1), Guid.Parse(Id2)],
            BatteryService.Service);
}
