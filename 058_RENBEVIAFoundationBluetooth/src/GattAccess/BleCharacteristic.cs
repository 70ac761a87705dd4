/*
 * Immutable descriptor that pairs a description and one or more GUIDs with the service the
 * characteristic belongs to.
 */
namespace RENBEVIA.Foundation.Bluetooth.GattAccess;

internal class BleCharacteristic : IBleCharacteristic
{
    public string Description { get; }
    public Guid[] Ids { get; }
    public IBleService Service { get; }

    public BleCharacteristic(string description, Guid[] ids, IBleService service)
    {
        Description = description;
        Ids = ids;
        Service = service;
    }
}
