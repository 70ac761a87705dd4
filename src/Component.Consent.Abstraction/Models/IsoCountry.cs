namespace Component.Consent.Abstraction.Models
{
    /// <summary>
    /// A country by its English short name and ISO 3166 two-letter code.
    /// </summary>
    public class IsoCountry
    {
        public string? EnglishShortName { get; set; }

        public string? Alpha2Code { get; set; }
    }
}
