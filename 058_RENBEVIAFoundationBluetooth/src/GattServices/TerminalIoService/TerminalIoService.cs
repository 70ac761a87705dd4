using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.TerminalIoService;

internal static class TerminalIoService
{
    /// <summary>
    /// The serial-port-over-GATT service of the aid's radio module.
    /// </summary>
    private const string Id1 = "0000fefb-0000-1000-8000-00805f9b34fb";

    public static readonly IBleService Service =
        new BleService([Guid.Parse(Id1)], "Terminal IO Service");
}
