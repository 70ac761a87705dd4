namespace Component.Consent.Abstraction.Models
{
    /// <summary>
    /// A consent change still to be sent to the backend; Id tells queued entries apart.
    /// </summary>
    public class ConsentStatusTrackerRequest
    {
        public Guid Id { get; set; } = Guid.NewGuid();

        public string FeatureKey { get; set; }

        public bool ConsentStatus { get; set; }

        public bool IsOperationalConsent { get; set; }

        public DateTime ChangedAt { get; set; }

        public int RetryCount { get; set; }
    }
}
