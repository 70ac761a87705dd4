/*
 * Declares the bonding service descriptor under two GUIDs that the bonding characteristics point
 * to. Id1 and Id2 are public constants, while the Ids array is private.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.BondingService;

internal static class BondingService
{
    public const string Id1 = "0a23ae62-c4c2-43d1-87b1-e8c83839a063";
    public const string Id2 = "d61cb039-62dc-4426-90ab-2077c7e9205e";

    private static readonly Guid[] Ids =
    [
        Guid.Parse(Id1),
        Guid.Parse(Id2)
    ];

    public static readonly IBleService Service =
        new BleService(Ids, "Bonding Service");
}
