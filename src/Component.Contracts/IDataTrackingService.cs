using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Keeps tracked usage events and sends them to the data-collection backend.
    /// </summary>
    public interface IDataTrackingService
    {
        Task TrackEvent(DataTrackingEvent dataTrackingEvent, string featureKey = null);

        Task TrySendingDataToRemote(bool forceSend);
    }
}
