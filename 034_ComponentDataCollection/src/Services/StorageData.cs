/*
 * Pairs a pending event with the address it goes to. The address must not be blank and the payload
 * must not be null; CreationTime starts as the payload's TimeStamp, and StorageDataConverter
 * replaces it when reading from the database.
 */
using Component.DataCollection.Models;

namespace Component.DataCollection.Services;

internal class StorageData : IStorageData
{
    public StorageData(string address, DataTrackingPayload payload)
    {
        if (string.IsNullOrWhiteSpace(address))
        {
            throw new ArgumentException(nameof(address));
        }

        Address = address;
        Payload = payload ?? throw new ArgumentNullException(nameof(payload));
        CreationTime = Payload.TimeStamp;
    }

    public string Address { get; }
    public DataTrackingPayload Payload { get; }
    public DateTimeOffset CreationTime { get; set; }
}
