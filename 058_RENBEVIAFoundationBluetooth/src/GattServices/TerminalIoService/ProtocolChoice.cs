using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.TerminalIoService;

internal static class ProtocolChoice
{
    /// <summary>
    /// Part of the serial-port service; the protocol choice id stands in until the module's own is known.
    /// </summary>
    private const string Id1 = "00000000-0000-4000-8000-000000030005";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Protocol Choice",
            [Guid.Parse(Id1)],
            TerminalIoService.Service);
}
