/*
 * Declares the single-GUID Generic Access Service that the name, appearance, privacy and parameter
 * descriptors belong to.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.GenericAccessService;

internal static class GenericAccessService
{
    private const string Id = "00001800-0000-1000-8000-00805f9b34fb";

    public static readonly IBleService Service =
        new BleService([Guid.Parse(Id)], "Generic Access Service");
}
