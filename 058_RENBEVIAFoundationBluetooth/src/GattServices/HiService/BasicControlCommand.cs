using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.HiService;

internal static class BasicControlCommand
{
    /// <summary>
    /// One id per version of the basic control command (1 to 3, see
    /// ProtocolsExtension.GetBasicControlCommandInfoVersion).
    /// </summary>
    private const string Id1 = "8b8276e8-0f0c-40bb-b422-3770fa72a864";
    private const string Id2 = "c8f747ac-21b2-45b8-87f8-bd49a13eff49";
    private const string Id3 = "22e01397-43cb-45b6-a921-b28271e4e989";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Basic Control Command",
            [Guid.Parse(Id1), Guid.Parse(Id2), Guid.Parse(Id3)],
            HiService.Service);
}
