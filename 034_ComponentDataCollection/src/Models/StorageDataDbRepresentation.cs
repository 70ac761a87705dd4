/*
 * SQLite row for one pending event; Payload holds the event's UTF-8 JSON, and Id is assigned by
 * AutoIncrement.
 */
using Component.Contracts.Models;
using SQLite;

namespace Component.DataCollection.Models;

public class StorageDataDbRepresentation : IEntity<int?>
{
    [PrimaryKey, AutoIncrement]
    public int? Id { get; set; }
    public string Address { get; set; }
    public DateTime TimeStamp { get; set; }
    public byte[] Payload { get; set; }
}
