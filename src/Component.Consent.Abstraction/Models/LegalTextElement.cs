namespace Component.Consent.Abstraction.Models
{
    /// <summary>
    /// One legal text in one language (two-letter code), with its version ("major.minor").
    /// </summary>
    public class LegalTextElement
    {
        public string Version { get; set; }

        public string Title { get; set; }

        public string Text { get; set; }

        public string Language { get; set; }
    }
}
