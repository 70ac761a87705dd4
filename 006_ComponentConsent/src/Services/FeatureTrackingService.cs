/*
 * Sends tracking events according to each feature's data-collection consent: with consent granted,
 * any events cached while consent was pending are sent first and cleared, then the new event is
 * sent; while pending, the event is cached; under any other status the cache is cleared and the
 * event is not sent. The constructor subscribes to consent changes, so a later grant flushes the
 * cache and a move to any status other than Granted or Pending empties it.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Consent.Constant;
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Consent.Services
{
    internal class FeatureTrackingService : IFeatureTrackingService
    {
        private readonly IDataTrackingService _dataTrackingService;
        private readonly IFeatureTrackingCacheService _featureTrackingCacheService;
        private readonly IConsentService _consentService;

        public FeatureTrackingService(IDataTrackingService dataTrackingService, IConsentService consentService, IFeatureTrackingCacheService featureTrackingCacheService)
        {
            _dataTrackingService = dataTrackingService;
            _consentService = consentService;
            _featureTrackingCacheService = featureTrackingCacheService;
            // The handler is an async lambda, so whoever raises the event does not wait for the
            // flush or clear to finish.
            _consentService.DataCollectionConsentStatusChanged += async (_, e) => await OnConsentStatusChanged(e);
        }
        public async Task SendDataToRemote(bool forceSend)
        {
            await _dataTrackingService.TrySendingDataToRemote(forceSend);
        }

        public async Task TrackEvent(DataTrackingContext dataTrackingContext, DataTrackingEvent dataTrackingEvent)
        {
            if (dataTrackingEvent == null)
                throw new ArgumentNullException(nameof(dataTrackingEvent), $"{nameof(dataTrackingEvent)} cannot be null.");

            // The context's feature key is used both for consent lookup and the cache; the context's
            // name is one of several for its feature, so it is not the key.
            var featureKey = dataTrackingContext switch
            {
                DataTrackingContext.DataTrackingContextDA => ToggleFeatureKeys.DigitalAssistant,
                DataTrackingContext.Telecare => ToggleFeatureKeys.Telecare,
                _ => StringConstants.GeneralFeatureKey
            };
            var consentStatus = await _consentService.GetDataCollectionConsentStatus(featureKey);
            await ProcessDataTrackingEvents(featureKey, dataTrackingEvent, consentStatus);
        }
        private async Task ProcessDataTrackingEvents(string featureKey, DataTrackingEvent dataTrackingEvent, ConsentStatus consentStatus)
        {
            switch (consentStatus)
            {
                case ConsentStatus.Granted:
                    // If sending the cached events throws, ClearAll is skipped and the events stay
                    // cached for the next granted call or grant event.
                    var allDataTrackingEvents = (await _featureTrackingCacheService.RetrieveAll(featureKey)).ToList();
                    if (allDataTrackingEvents.Any())
                    {
                        await TrackEvents(allDataTrackingEvents, featureKey);
                        await _featureTrackingCacheService.ClearAll(featureKey);
                    }
                    // The new event is sent only after the cached ones, and in this branch it is
                    // never cached itself.
                    await _dataTrackingService.TrackEvent(dataTrackingEvent, featureKey);
                    break;
                case ConsentStatus.Pending:
                    await _featureTrackingCacheService.Save(featureKey, dataTrackingEvent);
                    break;
                default:
                    await _featureTrackingCacheService.ClearAll(featureKey);
                    break;
            }
        }
        private async Task TrackEvents(IEnumerable<DataTrackingEvent> allDataTrackingEvents, string featureKey)
        {
            // ToList starts every send at once, so cached events go out concurrently with no
            // ordering among them; WhenAll finishes when all are done and rethrows if any failed.
            await Task.WhenAll(allDataTrackingEvents.Select(dataEvent => _dataTrackingService.TrackEvent(dataEvent, featureKey)).ToList());
        }
        private async Task OnConsentStatusChanged(ConsentStatusChangedEventArgs e)
        {
            // Pending leaves the cache as it is; a grant flushes it just as TrackEvent does, but
            // without a new event.
            if(e.NewConsentStatus == ConsentStatus.Granted)
            {
                var allDataTrackingEvents = (await _featureTrackingCacheService.RetrieveAll(e.FeatureKey)).ToList();
                if (allDataTrackingEvents.Any())
                {
                    await TrackEvents(allDataTrackingEvents, e.FeatureKey);
                    await _featureTrackingCacheService.ClearAll(e.FeatureKey);
                }
            }else if(e.NewConsentStatus != ConsentStatus.Pending)
                await _featureTrackingCacheService.ClearAll(e.FeatureKey);
        }

    }
}
