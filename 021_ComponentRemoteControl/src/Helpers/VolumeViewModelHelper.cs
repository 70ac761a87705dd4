/*
 * Wraps the platform preference store for boolean settings and sends user-behavior tracking
 * events, including one for each volume change.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.RemoteControl.Contracts.Internals;
using System.Globalization;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Microsoft.Maui.Storage;
using Component.Contracts.Models;

namespace Component.RemoteControl.Helpers
{
    internal class VolumeViewModelHelper : IVolumeViewModelHelper
    {
        private readonly IPreferences _preferences;
        private readonly IFeatureTrackingService _featureTrackingService;

        public VolumeViewModelHelper(IPreferences preferences,
                                     IFeatureTrackingService featureTrackingService)
        {
            _preferences = preferences;
            _featureTrackingService = featureTrackingService;
        }

        public void SetPreferences(string key, bool value)
        {
            _preferences.Set(key, value);
        }

        public bool GetPreferences(string key, bool valueByDefault)
        {
            // Returns valueByDefault when the key has not been stored.
            return _preferences.Get(key, valueByDefault);
        }

        public bool CheckPreferences(string key)
        {
            return _preferences.ContainsKey(key);
        }

        public Task TrackingEventData(string eventType, string eventName, string value)
        {
            // Builds an event of the given type holding one name-value pair and sends it under the
            // UserBehavior tracking context.
            var eventData = new DataTrackingEvent(eventType);
            eventData.Add(eventName, value);

            return _featureTrackingService.TrackEvent(DataTrackingContext.UserBehavior, eventData);
        }

        public Task TrackVolumeChanged(int volume, ReceiverSide receiverSide)
        {
            // Each receiver side picks its own event name under the "RCChange" type: Both uses
            // VolumeChangeValue, while Left and Right add their side as a suffix. The volume is
            // written with invariant culture, so 12 becomes "12" on any device.
            if (ReceiverSide.Both == receiverSide)
            {
                return TrackingEventData("RCChange", "VolumeChangeValue", volume.ToString(CultureInfo.InvariantCulture));
            }

            if (receiverSide == ReceiverSide.Left)
            {
                return TrackingEventData("RCChange", "VolumeChangeValueLeft", volume.ToString(CultureInfo.InvariantCulture));
            }

            if (ReceiverSide.Right == receiverSide)
            {
                return TrackingEventData("RCChange", "VolumeChangeValueRight", volume.ToString(CultureInfo.InvariantCulture));
            }

            // Any other receiver side sends no event and completes at once.
            return Task.CompletedTask;
        }
    }
}
