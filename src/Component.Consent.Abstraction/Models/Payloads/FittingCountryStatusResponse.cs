namespace Component.Consent.Abstraction.Models.Payloads
{
    /// <summary>
    /// What data collection the backend allows for a fitting country.
    /// </summary>
    public class FittingCountryStatusResponse
    {
        public bool IsPseudonymousDataCollectionAllowed { get; set; }

        public bool IsAnonymousDataCollectionAllowed { get; set; }
    }
}
