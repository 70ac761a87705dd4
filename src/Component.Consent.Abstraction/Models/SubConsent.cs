namespace Component.Consent.Abstraction.Models
{
    /// <summary>
    /// A further consent within a feature's configuration.
    /// </summary>
    public class SubConsent
    {
    }
}
