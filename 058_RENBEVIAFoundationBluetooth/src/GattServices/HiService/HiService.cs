using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.HiService;

internal static class HiService
{
    /// <summary>
    /// The hearing aid's own service; the other ids are those of older GATT generations (see GattVersionConverter).
    /// </summary>
    private const string Id1 = "c8f777d0-21b2-45b8-87f8-bd49a13eff49";
    private const string Id3 = "8b82105d-0f0c-40bb-b422-3770fa72a864";
    private const string Id2 = "62e84690-3757-4af3-95f5-269e0f7b7c0a";

    public static readonly IBleService Service =
        new BleService([Guid.Parse(Id1), Guid.Parse(Id2), Guid.Parse(Id3)], "Hi Service");
}
