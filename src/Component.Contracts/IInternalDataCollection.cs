using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// The app's own on-device record of usage events, kept apart from the data sent to the cloud.
    /// </summary>
    public interface IInternalDataCollection
    {
        event EventHandler<InternalDataCollectionChangedArgs> DataCollectionChangedEvent;

        Task NotifyEvent(InternalDataCollectionEvent internalDataCollectionEvent);

        Task<IEnumerable<InternalDataCollectionEvent>> GetEvents(Func<InternalDataCollectionEvent, bool> predicate);
    }
}
