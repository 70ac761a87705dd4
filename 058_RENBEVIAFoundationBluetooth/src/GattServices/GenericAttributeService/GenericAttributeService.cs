using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.GenericAttributeService;

internal static class GenericAttributeService
{
    /// <summary>
    /// The Bluetooth SIG 16-bit UUID 0x1801 written out on the standard base UUID.
    /// </summary>
    private const string Id = "00001801-0000-1000-8000-00805f9b34fb";

    public static readonly IBleService Service =
        new BleService([Guid.Parse(Id)], "Generic Attribute Service");
}
