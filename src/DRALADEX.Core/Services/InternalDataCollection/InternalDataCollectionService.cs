/*
 * Keeps every internal data collection event in an in-memory list for the life of the process and
 * raises DataCollectionChangedEvent after each add. Readers get filtered snapshots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;

namespace DRALADEX.Core.Services.InternalDataCollection
{
    /// <summary>
    /// Keeps the app's internal usage events for this run and tells listeners of each new one.
    /// </summary>
    public class InternalDataCollectionService : IInternalDataCollection
    {
        private readonly List<InternalDataCollectionEvent> _events = new();

        public event EventHandler<InternalDataCollectionChangedArgs> DataCollectionChangedEvent;

        public Task NotifyEvent(InternalDataCollectionEvent internalDataCollectionEvent)
        {
            lock (_events)
            {
                _events.Add(internalDataCollectionEvent);
            }

            // Raised after the lock is released, so handlers run synchronously on the caller's
            // thread without holding up other adds.
            DataCollectionChangedEvent?.Invoke(this, new InternalDataCollectionChangedArgs(internalDataCollectionEvent));
            return Task.CompletedTask;
        }

        public Task<IEnumerable<InternalDataCollectionEvent>> GetEvents(Func<InternalDataCollectionEvent, bool> predicate)
        {
            lock (_events)
            {
                // ToList copies the matches under the lock, so the caller can enumerate while new
                // events arrive; the predicate also runs under the lock.
                return Task.FromResult<IEnumerable<InternalDataCollectionEvent>>(_events.Where(predicate).ToList());
            }
        }
    }
}
