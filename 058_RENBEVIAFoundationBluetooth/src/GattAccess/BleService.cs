/*
 * Immutable descriptor for a GATT service: a display name plus every GUID that identifies it.
 */
namespace RENBEVIA.Foundation.Bluetooth.GattAccess;

internal class BleService : IBleService
{
    public Guid[] Ids { get; }
    public string Name { get; }

    public BleService(Guid[] ids, string name)
    {
        Ids = ids;
        Name = name;
    }
}
