namespace Component.Consent.Abstraction.Models
{
    /// <summary>
    /// A usage event as kept in the cache while consent is pending.
    /// </summary>
    public class FeatureDataTrackingEvent
    {
        public string EventType { get; set; }

        public IDictionary<string, object> Fields { get; set; }
    }
}
