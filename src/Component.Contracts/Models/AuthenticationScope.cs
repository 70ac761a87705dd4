namespace Component.Contracts.Models
{
    /// <summary>
    /// Token scopes; the name is the key a token provider is registered and asked under.
    /// </summary>
    public enum AuthenticationScope
    {
        ApiNonPatient,
        Connectivity,
        DraladexBackend,
        FittingHistory,
        FittingHistoryTeleCare,
        PhsApi,
        Telecare
    }
}
