namespace Component.Contracts.Models
{
    /// <summary>
    /// The backend environment the app talks to; the short and long names callers use stand for the
    /// same environment.
    /// </summary>
    public enum Environment
    {
        Unknown,
        Development,
        Staging,
        Production,
        Dev = Development,
        Stag = Staging,
        Stage = Staging,
        Preproduction = Staging,
        Prod = Production
    }
}
