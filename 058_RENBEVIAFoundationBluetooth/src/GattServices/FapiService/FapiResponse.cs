/*
 * Declares the FAPI Response descriptor in FapiService.Service; its single GUID is an internal
 * constant usable elsewhere in the assembly.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.FapiService;

internal static class FapiResponse
{
    internal const string Id = "c8f7690c-21b2-45b8-87f8-bd49a13eff49";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("FAPI Response",
            [Guid.Parse(Id)],
            FapiService.Service);
}
