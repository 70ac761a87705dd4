namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// The unique patient id, returned only when the backend knows it.
    /// </summary>
    public interface IUpidService
    {
        Task<string> GetUniquePatientId(string fittingCountryCode);

        Task<string?> GetUniquePatientId();

        Task ResetUniquePatientId();
    }
}
