/*
 * Declares the Service Changed descriptor, identified by a single GUID and attached to
 * GenericAttributeService.Service.
 */
using RENBEVIA.Foundation.Bluetooth.GattAccess;

namespace RENBEVIA.Foundation.Bluetooth.GattServices.GenericAttributeService;

internal static class ServiceChanged
{
    private const string Id = "00002a05-0000-1000-8000-00805f9b34fb";

    public static readonly IBleCharacteristic Characteristic =
        new BleCharacteristic("Service Changed",
            [Guid.Parse(Id)],
            GenericAttributeService.Service);
}
