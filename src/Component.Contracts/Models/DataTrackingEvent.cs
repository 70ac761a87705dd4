namespace Component.Contracts.Models
{
    /// <summary>
    /// One usage event: its type and named field values.
    /// </summary>
    public class DataTrackingEvent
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
    }
}
