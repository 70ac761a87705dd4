/*
 * Declares the Fapi Service descriptor under one GUID, which stays a public constant beside the
 * private Ids array.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.FapiService;

internal static class FapiService
{
    public const string Id = "d1d4dc2a-215f-44d2-b44c-0f4de3c91af2";
    private static readonly Guid[] Ids = [Guid.Parse(Id)];

    public static readonly IBleService Service =
        new BleService(Ids, "Fapi Service");
}
