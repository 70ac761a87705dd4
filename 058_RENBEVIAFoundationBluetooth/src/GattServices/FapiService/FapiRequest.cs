/*
 * Declares the FAPI Request descriptor in FapiService.Service; its single GUID is an internal
 * constant usable elsewhere in the assembly.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.FapiService;

internal static class FapiRequest
{
    internal const string Id = "c8f723da-21b2-45b8-87f8-bd49a13eff49";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("FAPI Request",
            [Guid.Parse(Id)],
            FapiService.Service);
}
