namespace Component.Contracts.Models
{
    /// <summary>
    /// One recorded usage event.
    /// </summary>
    public class InternalDataCollectionEvent
    {
        public string EventType { get; set; }

        public string Payload { get; set; }

        public DateTime TimeStampUtc { get; set; }
    }
}
