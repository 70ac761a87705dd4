using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.HiService;

internal static class Identifiers
{
    /// <summary>
    /// The id is not in the first commit; this one stands in for it until the aid's own is known.
    /// </summary>
    private const string Id1 = "00000000-0000-4000-8000-00000001000c";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Identifiers",
            [Guid.Parse(Id1)],
            HiService.Service);
}
