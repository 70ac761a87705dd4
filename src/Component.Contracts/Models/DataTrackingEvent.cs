using System.Collections;

namespace Component.Contracts.Models
{
    /// <summary>
    /// One usage event: its type and named field values. Enumerable, so fields can be given in a
    /// collection initializer.
    /// </summary>
    public class DataTrackingEvent : IEnumerable<KeyValuePair<string, object>>
    {
        public DataTrackingEvent(string eventType)
        {
            EventType = eventType;
        }

        public string EventType { get; }

        public IDictionary<string, object> Fields { get; } = new Dictionary<string, object>();

        public DataTrackingEvent Add(string name, object value)
        {
            Fields[name] = value;
            return this;
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => Fields.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
