/*
 * Contract for storing, inspecting and removing typed parameters by key; each generic method ties
 * the key's T to the value's T, so mismatched types fail to compile.
 */
using RENBEVIA.Foundation.Persistency.Abstractions.Models;

namespace RENBEVIA.Foundation.Persistency.Abstractions
{
    public interface IHearingInstrumentParameterChecker
    {
        Task<bool> SetValueAsync<T>(HearingInstrumentParameterKey<T> key, HearingInstrumentParameter<T> value, CancellationToken cancellationToken);
        ValueTask<HearingInstrumentParameterAvailability<T>> GetValueAvailabilityAsync<T>(HearingInstrumentParameterKey<T> key, CancellationToken cancellationToken);
        Task DeleteValueAsync<T>(HearingInstrumentParameterKey<T> key, CancellationToken cancellationToken);
    }
}
