/*
 * Keeps a per-feature queue of tracking events in configuration storage, one stored list per
 * feature key. Save reads the whole list through RetrieveAll, appends the new event, converts
 * every entry to the stored model and writes the full list back, while ClearAll deletes the entry.
 * RetrieveAll converts stored entries back into DataTrackingEvent objects, copying each field
 * pair.
 */
using Component.Consent.Extensions;
using Component.Consent.Abstraction.Models;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Consent.Abstraction;
namespace Component.Consent.Services
{
    public class FeatureTrackingCacheService : IFeatureTrackingCacheService
    {
        /// <summary>
        /// Evaluates to "Component.Consent.FeatureTrackingCacheService", the first part of every
        /// key this class writes.
        /// </summary>
        private const string ConfigurationKeyServiceName = $"{nameof(Component)}.{nameof(Consent)}.{nameof(FeatureTrackingCacheService)}";
        private readonly IConfigurationService _configurationService;

        public FeatureTrackingCacheService(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
        }

        public async Task ClearAll(string featureKey)
        {
            await _configurationService.DeleteConfiguration(GetFeatureConfigurationKey(featureKey));
        }

        public async Task<IEnumerable<DataTrackingEvent>> RetrieveAll(string featureKey)
        {
            IEnumerable<FeatureDataTrackingEvent> allDataTrackingEvents = await _configurationService.GetConfiguration(GetFeatureConfigurationKey(featureKey));
            List<DataTrackingEvent> dataTrackingEvents = new List<DataTrackingEvent>();
            MapDataEventList(allDataTrackingEvents, dataTrackingEvents);
            return dataTrackingEvents;
        }
        public async Task Save(string featureKey, DataTrackingEvent dataTrackingEvent)
        {
            // Checked before any storage read, so a null event leaves the stored list untouched.
            if (dataTrackingEvent == null)
                throw new ArgumentNullException(nameof(dataTrackingEvent), $"{nameof(dataTrackingEvent)} cannot be null.");

            // The new event lands at the end: with two events already stored, the list written
            // back holds three, the new one last.
            var dataTrackingEvents = (await RetrieveAll(featureKey)).Append(dataTrackingEvent).Select(dataTrackEvent => new FeatureDataTrackingEvent()
            {
                EventType = dataTrackEvent.EventType,
                Fields = dataTrackEvent.Fields
            }).ToList();

            await _configurationService.SetConfiguration(GetFeatureConfigurationKey(featureKey), dataTrackingEvents);
        }

        static ConfigurationKey<IEnumerable<FeatureDataTrackingEvent>> GetFeatureConfigurationKey(string featureKey) => new ConfigurationKey<IEnumerable<FeatureDataTrackingEvent>>(ConfigurationKeyServiceName, featureKey,null);
        /// <summary>
        /// Appends to the caller's collection in stored order, building each event from its type
        /// and then adding its fields one by one, so RetrieveAll returns new objects rather than
        /// the stored ones.
        /// </summary>
        private static void MapDataEventList(IEnumerable<FeatureDataTrackingEvent> featureDataTrackingEvents, ICollection<DataTrackingEvent> dataTrackingEventsList)
        {
            foreach (var dataEvent in featureDataTrackingEvents.GetListOrDefault())
            {
                var trackingEvent = new DataTrackingEvent(dataEvent.EventType);
                foreach (var keyValuePair in dataEvent.Fields.GetListOrDefault())
                {
                    trackingEvent.Add(keyValuePair.Key, keyValuePair.Value);
                }
                dataTrackingEventsList.Add(trackingEvent);
            }
        }
    }
}
