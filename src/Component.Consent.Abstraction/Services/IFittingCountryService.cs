using Component.Consent.Abstraction.Models;

namespace Component.Consent.Abstraction.Services
{
    /// <summary>
    /// The country the aids were fitted in, and what data collection it allows.
    /// </summary>
    public interface IFittingCountryService
    {
        Task<IEnumerable<IsoCountry>> GetAllCountries();

        Task<IsoCountry?> GetFittingCountry();

        Task ClearFittingCountry();

        Task SaveFittingCountry(IsoCountry? fittingCountry);

        Task<bool?> IsDataCollectionAllowed(IsoCountry? fittingCountry);

        Task<bool> IsAnonymousDataCollectionAllowed(IsoCountry? fittingCountry);

        Task<bool> IsCountryBlacklisted(IsoCountry fittingCountry);
    }
}
