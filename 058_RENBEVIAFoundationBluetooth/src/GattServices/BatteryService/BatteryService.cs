/*
 * Declares the battery service descriptor identified by two GUIDs, Id1 and WD. Both stay public
 * constants, while the parsed Ids array is private.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.BatteryService;

internal static class BatteryService
{
    public const string Id1 = "0000180f-0000-1000-8000-00805f9b34fb";
    public const string WD = "56772eaf-2153-4f74-acf3-4368d99fbf5a";

    private static readonly Guid[] Ids =
    [
        Guid.Parse(Id1),
        Guid.Parse(WD)
    ];

    public static readonly IBleService Service =
        new BleService(Ids, "Battery Service");
}
