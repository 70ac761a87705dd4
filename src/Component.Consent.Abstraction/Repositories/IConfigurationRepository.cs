using Component.Consent.Abstraction.Models;

namespace Component.Consent.Abstraction.Repositories
{
    /// <summary>
    /// The consent configuration of each feature key.
    /// </summary>
    public interface IConfigurationRepository
    {
        Task<IConsentConfiguration> Get(string featureKey);

        Task InsertOrUpdate(string featureKey, IConsentConfiguration consentConfiguration);

        Task Delete(string featureKey);
    }
}
