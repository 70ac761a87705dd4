using Component.Contracts.Models;

namespace Component.Consent.Abstraction
{
    /// <summary>
    /// Keeps a feature's usage events while its data-collection consent is still pending.
    /// </summary>
    public interface IFeatureTrackingCacheService
    {
        Task ClearAll(string featureKey);

        Task<IEnumerable<DataTrackingEvent>> RetrieveAll(string featureKey);

        Task Save(string featureKey, DataTrackingEvent dataTrackingEvent);
    }
}
