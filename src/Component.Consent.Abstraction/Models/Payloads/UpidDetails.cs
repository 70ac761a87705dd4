namespace Component.Consent.Abstraction.Models.Payloads
{
    /// <summary>
    /// The backend's answer whether a unique patient id exists.
    /// </summary>
    public class UpidDetails
    {
        public bool Exists { get; set; }
    }
}
