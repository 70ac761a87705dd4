using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.TerminalIoService;

internal static class ReadyForTx
{
    /// <summary>
    /// Part of the serial-port service of the aid's radio module.
    /// </summary>
    private const string Id1 = "00000004-0000-1000-8000-008025000000";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("UART Credits TX",
            [Guid.Parse(Id1)],
            TerminalIoService.Service);
}
