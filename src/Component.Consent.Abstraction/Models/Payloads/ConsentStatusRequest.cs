namespace Component.Consent.Abstraction.Models.Payloads
{
    /// <summary>
    /// Body of the backend's consent update: the answer to a text version in the fitting country.
    /// </summary>
    public class ConsentStatusRequest
    {
        public Guid Id { get; set; }

        public string FeatureKey { get; set; }

        public bool ConsentStatus { get; set; }

        public bool IsOperationalConsent { get; set; }

        public string Country { get; set; }

        public string Version { get; set; }
    }
}
