/*
 * Represents one tracked event: a UTC timestamp, an event type, string-valued fields, and meta
 * that the tracking service fills in. It is serialized in two ways: Newtonsoft.Json uses the
 * [JsonConstructor] constructor, and ISerializable uses GetObjectData, which writes TimeStamp,
 * EventType, the field count and numbered key/value entries that the private constructor reads
 * back. Meta is not part of the ISerializable form.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Component.DataCollection.Models;

[Serializable]
public sealed class DataTrackingPayload : ISerializable
{
    [JsonConstructor]
    // ReSharper disable once MemberCanBePrivate.Global
    // NOTE: Required for serialization.
    public DataTrackingPayload(DateTime timeStamp, string eventType, IDictionary<string, string> fields)
    {
        TimeStamp = timeStamp;
        EventType = eventType;
        Fields = fields;
    }

    public DataTrackingPayload(Contracts.Models.DataTrackingEvent dataTrackingEvent)
    {
        // The local time is converted to UTC, so TimeStamp has Kind Utc.
        TimeStamp = new DateTimeOffset(DateTime.Now).UtcDateTime;
        EventType = dataTrackingEvent.EventType;
        Fields = new Dictionary<string, string>();
        
        foreach (var keyValuePair in dataTrackingEvent.Fields)
        {
            // Each field value is flattened to its ToString text.
            Fields.Add(keyValuePair.Key, keyValuePair.Value.ToString());
        }
    }

    // ReSharper disable once MemberCanBePrivate.Global
    // NOTE: Required for serialization.
    internal DataTrackingPayload()
    {
        // Leaves TimeStamp at its default value and EventType null.
        Fields = new Dictionary<string, string>();
    }

    private DataTrackingPayload(SerializationInfo info, StreamingContext context)
    {
        ArgumentNullException.ThrowIfNull(info);

        TimeStamp = info.GetDateTime(nameof(TimeStamp));
        EventType = info.GetString(nameof(EventType));

        // Example: fields {a:1, b:2} are stored as Fields=2, Key_0=a, Value_0=1, Key_1=b,
        // Value_1=2.
        var fieldCount = info.GetInt32(nameof(Fields));
        Fields = new Dictionary<string, string>();

        for (var i = 0; i < fieldCount; i++)
        {
            var key = info.GetString($"Key_{i}");
            var value = info.GetString($"Value_{i}");
            // The indexer is used, so a repeated key keeps its last value instead of throwing.
            Fields![key] = value;
        }
    }
    
    public DateTime TimeStamp { get; }
    public string EventType { get; }
    public IDictionary<string, object> Meta { get; set; }
    public IDictionary<string, string> Fields { get; }
    
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
        ArgumentNullException.ThrowIfNull(info);

        info.AddValue(nameof(TimeStamp), TimeStamp);
        info.AddValue(nameof(EventType), EventType);
        info.AddValue(nameof(Fields), Fields.Count);

        var count = 0;
        foreach (var (key, value) in Fields)
        {
            info.AddValue($"Key_{count}", key);
            info.AddValue($"Value_{count}", value);
            count += 1;
        }
    }
}
