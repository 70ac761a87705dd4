namespace Component.Consent.Abstraction.Models
{
    /// <summary>
    /// The backend's data-collection legal texts of a service, one per language.
    /// </summary>
    public class DataCollectionTextResponse
    {
        public LegalTextElement[]? LegalTexts { get; set; }

        public LegalTextElement[]? LegalTextElements() => LegalTexts;
    }
}
