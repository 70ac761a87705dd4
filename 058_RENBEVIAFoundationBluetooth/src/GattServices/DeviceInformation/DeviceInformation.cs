/*
 * Declares the single-GUID Device Information Service that the revision, name and number
 * descriptors belong to.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.DeviceInformation;

internal static class DeviceInformation
{
    private const string Id = "0000180a-0000-1000-8000-00805f9b34fb";
    private static readonly Guid[] Ids = [Guid.Parse(Id)];

    public static readonly IBleService Service =
        new BleService(Ids, "Device Information Service");
}
