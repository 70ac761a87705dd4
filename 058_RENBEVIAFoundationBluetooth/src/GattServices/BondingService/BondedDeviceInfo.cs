/*
 * Declares the Bonded Device Info descriptor in BondingService.Service with two GUIDs, kept as
 * internal constants; a native characteristic carrying either maps here.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.BondingService;

internal static class BondedDeviceInfo
{
    internal const string Id1 = "34dfc7cb-5252-430b-ba6d-df2fe87914e7";
    internal const string Id2 = "cf2ac7b4-3cbc-46b0-9cf1-264443e2c1c0";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Bonded Device Info",
            [Guid.Parse(Id1), Guid.Parse(Id2)],
            BondingService.Service);
}
