/*
 * Maps an IStorageData to its database row and back. The address is copied, the payload becomes
 * UTF-8 JSON bytes through Newtonsoft.Json and is read back as a DataTrackingPayload, and the
 * creation time travels as a plain DateTime. Null input throws ArgumentNullException in both
 * directions.
 */
using Component.DataCollection.Models;
using Component.DataCollection.Services;
using Newtonsoft.Json;
using System;
using System.Text;

namespace Component.DataCollection.Helpers;

internal static class StorageDataConverter
{
    public static StorageDataDbRepresentation ConvertIStorageDataToIStorageDatabaseRepresentation(IStorageData data)
    {
        if (data == null)
        {
            throw new ArgumentNullException(nameof(data), "Storage data are missing.");
        }

        // CreationTime.DateTime drops the offset, and Id stays null so the AutoIncrement key is
        // assigned on insert.
        return new StorageDataDbRepresentation
        {
            Address = data.Address,
            Payload = ObjectToByteArray(data.Payload),
            TimeStamp = data.CreationTime.DateTime
        };
    }

    public static IStorageData ConvertIStorageDatabaseRepresentationToIStorageData(StorageDataDbRepresentation data) 
    {
        if (data == null)
        {
            throw new ArgumentNullException(nameof(data), "Storage data are missing.");
        }

        // Null Payload bytes make GetString throw, and stored JSON "null" yields a null payload,
        // which StorageData rejects with ArgumentNullException.
        var payload = ByteArrayToObject(data.Payload);
        // The constructor sets CreationTime from the payload's TimeStamp, and the initializer then
        // replaces it with the row's stored time.
        return new StorageData(data.Address, payload)
        {
            CreationTime = data.TimeStamp
        };
    }

    private static DataTrackingPayload ByteArrayToObject(byte[] payloadBytes)
    {
        var payloadJson = Encoding.UTF8.GetString(payloadBytes);
        return JsonConvert.DeserializeObject<DataTrackingPayload>(payloadJson);
    }

    private static byte[] ObjectToByteArray(object payload)
    {
        var payloadJson = JsonConvert.SerializeObject(payload, new JsonSerializerSettings {  });
        return Encoding.UTF8.GetBytes(payloadJson);
    }
}
