namespace Component.Contracts.Models
{
    /// <summary>
    /// Raised for each event newly recorded by the internal data collection.
    /// </summary>
    public class InternalDataCollectionChangedArgs : EventArgs
    {
        public InternalDataCollectionChangedArgs(InternalDataCollectionEvent internalDataCollectionEvent)
        {
            InternalDataCollectionEvent = internalDataCollectionEvent;
        }

        public InternalDataCollectionEvent InternalDataCollectionEvent { get; }
    }
}
