using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.HiService;

internal static class AdvanceControlCommand
{
    /// <summary>
    /// The id is not in the first commit; this one stands in for it until the aid's own is known.
    /// </summary>
    private const string Id1 = "00000000-0000-4000-8000-000000010007";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Advance Control Command",
            [Guid.Parse(Id1)],
            HiService.Service);
}
