/*
 * Keeps the backend informed of each consent change (a feature key, granted or declined,
 * operational or data-collection) and queues the changes it cannot deliver. A direct send needs a
 * consent text version for the user's culture, a unique patient id for the fitting country and a
 * live connection. Without a version the change is dropped. A missing id, no connection or a
 * non-success reply instead appends it to a list stored under the ConsentStatusTracker
 * configuration key. That list is flushed when connectivity turns Connected and on each timer
 * tick, operational entries first, then data-collection ones. On success a feature's entries are
 * removed; on failure their retry count is raised, and a semaphore serializes every
 * read-modify-write of the stored list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using Component.Consent.Abstraction.Models;
using Component.Consent.Abstraction.Models.Payloads;
using Component.Consent.Abstraction.Services;
using Component.Consent.Apis;
using Component.Consent.Constant;
using Component.Consent.Extensions;
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Refit;
using RENBEVIA.Foundation.Logger;
using ITimer = Component.Contracts.ITimer;

namespace Component.Consent.Services;

public class ConsentStatusService : IConsentStatusService
{
    /// <summary>
    /// Retry count at which a failed flush of an entry is reported to App Center; in this class the
    /// count only drives that report, and the entry stays queued either way.
    /// </summary>
    private const int RetryThreshold = 3;
    private const double PollingInterval = 600000; //10 min

    private readonly IAppCenterTracker _appCenterTracker;
    private readonly IConfigurationService _configurationService;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IFittingCountryService _fittingCountryService;
    private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
    private readonly ILogger<ConsentStatusService> _logger;
    private readonly IRestClientService _restClientService;
    private readonly IConsentTextService _consentTextService;
    private readonly IUpidService _upidService;
    private readonly ITimer _timer;
    /// <summary>
    /// Serializes reads and writes of the stored tracker list between direct sends, timer flushes
    /// and connectivity flushes of this instance. It is not reentrant, so code holding it must not
    /// call AddSyncRequestToDb or anything else that waits on it.
    /// </summary>
    private readonly System.Threading.SemaphoreSlim _trackerLock = new(1, 1);

    public ConsentStatusService(ILogger<ConsentStatusService> logger, IInternetConnectivityWatchdog internetConnectivityWatchdog,
        IRestClientService restClientService, IConfigurationService configurationService, IDateTimeProvider dateTimeProvider,
        IAppCenterTracker appCenterTracker, IFittingCountryService fittingCountryService, IConsentTextService consentTextService,
        IUpidService upidService, ITimer timer)
    {
        _logger = logger;
        _internetConnectivityWatchdog = internetConnectivityWatchdog;
        _restClientService = restClientService;
        _configurationService = configurationService;
        _dateTimeProvider = dateTimeProvider;
        _appCenterTracker = appCenterTracker;
        // Removing before adding keeps this handler from being attached twice to the same
        // watchdog.
        _internetConnectivityWatchdog.InternetConnectivityChanged -= OnInternetConnectionStateChanged;
        _internetConnectivityWatchdog.InternetConnectivityChanged += OnInternetConnectionStateChanged;
        _fittingCountryService = fittingCountryService;
        _consentTextService = consentTextService;
        _upidService = upidService;
        _timer = timer;
        // The timer starts from the constructor, so flushes can begin as soon as the service
        // exists.
        SetupTimer();
    }

    private void SetupTimer()
    {
        _timer.Elapsed -= Timer_Elapsed;
        _timer.Elapsed += Timer_Elapsed;
        _timer.Interval = PollingInterval;
        _timer.Enabled = true;
        // AutoReset makes Elapsed fire repeatedly at the polling interval instead of just once.
        _timer.AutoReset = true;
        _timer.Start();
    }

    public async Task SendConsentStatusToBackend(string featureKey, bool consentStatus, bool isOperationalConsent)
    {
        // No version means no consent text is known for this feature and culture; the change is
        // then neither sent nor queued.
        var consentVersion = await GetConsentVersion(featureKey, isOperationalConsent);
        if (string.IsNullOrWhiteSpace(consentVersion))
            return;

        var fittingCountry = await _fittingCountryService.GetFittingCountry();
        var upid = await _upidService.GetUniquePatientId(fittingCountry.Alpha2Code);
        var isInternetConnected = false;
        // The connectivity check is skipped when there is no patient id, so isInternetConnected
        // stays false and the change is queued for a later flush.
        if (!string.IsNullOrWhiteSpace(upid))
            isInternetConnected = await _internetConnectivityWatchdog.IsInternetConnected();

        if (isInternetConnected)
            await TrySendConsentStatus(featureKey, consentStatus, isOperationalConsent, fittingCountry, consentVersion, upid);
        else
            await AddSyncRequestToDb(featureKey, consentStatus, isOperationalConsent);
    }

    public async Task SendPendingConsentsToBackend()
    {
        // Unlike the connectivity event, the timer path has no state to go by, so it asks the
        // watchdog and flushes only when online.
        var isInternetConnected = await _internetConnectivityWatchdog.IsInternetConnected();
        if (!isInternetConnected) return;
        _logger.LogInformation("updating data collection consent to backend for all the feature since internet re-connected");
        await SendConsentStatusToBackendOnInternetConnected(InternetConnectivityState.Connected);
    }

    private void OnInternetConnectionStateChanged(object? sender, InternetConnectivityState connectivityState)
    {
        // Event handlers return void, so the flush is passed to FireAndForgetSafeAsync instead of
        // being awaited.
        SendConsentStatusToBackendOnInternetConnected(connectivityState).FireAndForgetSafeAsync();
    }

    [ExcludeFromCodeCoverage]
    private void Timer_Elapsed(object? sender, ElapsedEventArgs e)
    {
        SendPendingConsentsToBackend().FireAndForgetSafeAsync();
    }

    public async Task AddSyncRequestToDb(string featureKey, bool consentStatus, bool isOperationalConsent)
    {
        await _trackerLock.WaitAsync();
        try
        {
            // An absent stored list (first queued change) comes back null and is replaced by an
            // empty one.
            var list = await _configurationService.GetConfiguration<List<ConsentStatusTrackerRequest>>(ConfigurationKeys.ConsentStatusTracker);
            if (list == null)
                list = new List<ConsentStatusTrackerRequest>();

            // ChangedAt is what later flushes order by to find a feature's latest status, and what
            // UpdateOnSuccess matches on when it removes sent entries.
            list.Add(new ConsentStatusTrackerRequest
            {
                FeatureKey = featureKey,
                ConsentStatus = consentStatus,
                IsOperationalConsent = isOperationalConsent,
                ChangedAt = _dateTimeProvider.Now
            });

            await _configurationService.SetConfiguration(ConfigurationKeys.ConsentStatusTracker, list);
        }
        finally
        {
            _trackerLock.Release();
        }
    }

    private async Task TrySendConsentStatus(string featureKey, bool consentStatus, bool isOperationalConsent, IsoCountry fittingCountry,
        string consentVersion, string upid)
    {
        _logger.LogInformation("Updating latest status of datacollection consent to backend for the feature {FeatureKey}", featureKey);

        // No Id is set on this request; only queued entries sent through UpdateDeclinedState carry
        // one.
        var statusRequest = new ConsentStatusRequest
        {
            ConsentStatus = consentStatus,
            FeatureKey = featureKey,
            IsOperationalConsent = isOperationalConsent,
            Country = fittingCountry.Alpha2Code,
            Version = consentVersion
        };

        var response = await _restClientService.CreateClient<IDataCollectionApi>().UpdateConsentStatus(upid, statusRequest);
        if (!response.IsSuccessStatusCode)
        {
            _logger.LogInformation(
                "Updating Latest status of consent to backend failed featureKey: {FeatureKey} isOperationalConsent: {IsOperationalConsent} http response code: {StatusCode}",
                featureKey, isOperationalConsent, response.StatusCode);
            // A rejected direct send goes into the same queue as an offline change, so the next
            // flush retries it.
            await AddSyncRequestToDb(statusRequest.FeatureKey, statusRequest.ConsentStatus, statusRequest.IsOperationalConsent);
        }
    }

    private async Task SendConsentStatusToBackendOnInternetConnected(InternetConnectivityState connectivityState)
    {
        // Disconnected or other states do nothing; only a change to Connected triggers a flush.
        if (connectivityState == InternetConnectivityState.Connected)
        {
            var allConsentStatusTrackers = await GetConsentStatusTracker();
            // With nothing queued the method returns before asking for the country or patient id.
            if (allConsentStatusTrackers == null || allConsentStatusTrackers.Count == 0)
                return;

            var fittingCountry = await _fittingCountryService.GetFittingCountry();
            var upid = await _upidService.GetUniquePatientId(fittingCountry.Alpha2Code);
            // Without a patient id nothing can be sent, and the queue is left untouched for a
            // later flush.
            if (string.IsNullOrWhiteSpace(upid))
                return;

            // The operational pass returns the list as re-read from storage after any success, and
            // the data-collection pass then works from it. Each pass filters by its own consent
            // type.
            allConsentStatusTrackers = await SendStatusToBackend(allConsentStatusTrackers, fittingCountry, upid, true);
            await SendStatusToBackend(allConsentStatusTrackers, fittingCountry, upid, false);
        }
    }

    /// <summary>
    /// Processes one consent type, one feature at a time. Example for feature A with "declined at
    /// t1" and "granted at t2": the latest entry is the grant, but a decline exists. The t1 decline
    /// is sent first, and only if that succeeds is the t2 grant sent and A's entries cleared. A
    /// latest decline is sent alone, and a history of only grants sends just the newest grant.
    /// </summary>
    private async Task<List<ConsentStatusTrackerRequest>> SendStatusToBackend(List<ConsentStatusTrackerRequest> allConsentStatusTrackers, IsoCountry fittingCountry, string upid,
        bool isOperationalConsent)
    {
        var filteredConsentTracker = allConsentStatusTrackers.Where(e => e.IsOperationalConsent == isOperationalConsent).ToList();
        foreach (var featureKey in filteredConsentTracker.Select(e => e.FeatureKey).Distinct())
        {
            var currentFeatureTracker = filteredConsentTracker.Where(e => e.FeatureKey == featureKey);
            // The group always holds at least one entry, since its key was taken from the same
            // filtered list.
            var latestStatus = currentFeatureTracker.OrderByDescending(e => e.ChangedAt).FirstOrDefault();

            if (latestStatus != null && !latestStatus.ConsentStatus)
            {
                allConsentStatusTrackers = await UpdateConsentStatusAndTracker(allConsentStatusTrackers, latestStatus, fittingCountry.Alpha2Code, upid);
            }
            else if (currentFeatureTracker.Any(e => !e.ConsentStatus))
            {
                var lastDeclinedStatus = currentFeatureTracker.Where(e => !e.ConsentStatus).OrderByDescending(e => e.ChangedAt)
                    .FirstOrDefault();
                var declinedSuccessResponse = await UpdateDeclinedState(lastDeclinedStatus, fittingCountry.Alpha2Code, upid);
                // A null result (no version) or a failed decline skips the grant and does not
                // raise any retry count. A's entries stay queued for the next flush.
                if (declinedSuccessResponse is { IsSuccessStatusCode: true })
                    allConsentStatusTrackers = await UpdateConsentStatusAndTracker(allConsentStatusTrackers, latestStatus, fittingCountry.Alpha2Code, upid);
            }
            else
            {
                allConsentStatusTrackers = await UpdateConsentStatusAndTracker(allConsentStatusTrackers, latestStatus, fittingCountry.Alpha2Code, upid);
            }
        }

        return allConsentStatusTrackers;
    }

    /// <summary>
    /// Sends the given entry with whatever status it carries; the call goes through
    /// UpdateDeclinedState for grants too. It then clears or marks the tracker. An exception is
    /// logged and the list is returned unchanged, so one feature's failure does not stop the loop
    /// over the others.
    /// </summary>
    private async Task<List<ConsentStatusTrackerRequest>> UpdateConsentStatusAndTracker(List<ConsentStatusTrackerRequest> allConsentStatusTrackers,
        ConsentStatusTrackerRequest consentLatestStatus, string fittingCountry, string upid)
    {
        try
        {
            var response = await UpdateDeclinedState(consentLatestStatus, fittingCountry, upid);
            // A null response (no consent version) takes the failure branch as well.
            if (response is { IsSuccessStatusCode: true })
                allConsentStatusTrackers = await UpdateOnSuccess(allConsentStatusTrackers, consentLatestStatus);
            else
                await UpdateOnFailed(allConsentStatusTrackers, consentLatestStatus, response);
        }
        catch (Exception ex)
        {
            var featureKey = consentLatestStatus.FeatureKey;
            _logger.LogError(ex, "Exception occurred on updating consent status {FeatureKey}", featureKey);
        }

        return allConsentStatusTrackers;
    }

    private async Task UpdateOnFailed(List<ConsentStatusTrackerRequest> allConsentStatusTrackers, ConsentStatusTrackerRequest consentLatestStatus,
        IApiResponse<UpdateConsentStatusResponse> response)
    {
        _logger.LogInformation(
            "Updating Latest status of consent to backend failed featureKey: {FeatureKey} isOperationalConsent: {IsOperationalConsent} http response code: {StatusCode}",
            consentLatestStatus.FeatureKey, consentLatestStatus.IsOperationalConsent, response.StatusCode);

        // Content holds the parsed reply body; the error message is logged only when a body was
        // returned.
        if (response.Content != null)
        {
            var errorMessage = response.Content.ErrorMessage;
            _logger.LogInformation("Error Message: {ErrorMessage}", errorMessage);
        }

        // Entries are matched by Id, so the count is only raised when the sent entry is still in
        // the list. After three failures the event is reported on every further failure, not just
        // once. The stored list is read again, so changes queued while this sync was sending are
        // kept.
        await _trackerLock.WaitAsync();
        try
        {
            var storedTrackers = await GetConsentStatusTracker() ?? new List<ConsentStatusTrackerRequest>();
            var consentTracker = storedTrackers.Find(x => x.Id == consentLatestStatus.Id);
            if (consentTracker != null)
            {
                consentTracker.RetryCount++;

                if (consentTracker.RetryCount >= RetryThreshold)
                {
                    TrackFailuredRequestToAppCenterOnMaxRetryThreshold(consentTracker);
                }
            }

            // The list is written back even when no entry matched the Id.
            await _configurationService.SetConfiguration(ConfigurationKeys.ConsentStatusTracker, storedTrackers);
        }
        finally
        {
            _trackerLock.Release();
        }
    }

    private void TrackFailuredRequestToAppCenterOnMaxRetryThreshold(ConsentStatusTrackerRequest failedTrackingRequest)
    {
        _appCenterTracker.TrackEvents("ConsentStatusSyncToBackendFailure", new Dictionary<string, string>
        {
            { "FeatureKey", failedTrackingRequest.FeatureKey },
            { "IsOperationalConsent", failedTrackingRequest.IsOperationalConsent.ToString(CultureInfo.InvariantCulture) },
            { "ConsentStatus", failedTrackingRequest.ConsentStatus.ToString(CultureInfo.InvariantCulture) },
            { "RetryCount", failedTrackingRequest.RetryCount.ToString(CultureInfo.InvariantCulture) }
        });
    }

    private async Task<List<ConsentStatusTrackerRequest>> UpdateOnSuccess(List<ConsentStatusTrackerRequest> allConsentStatusTrackers,
        ConsentStatusTrackerRequest consentLatestStatus)
    {
        // Every queued entry of this feature and type is gathered, older ones too, since the sent
        // latest status supersedes them all.
        var filteredRequest = allConsentStatusTrackers.Where(e =>
            e.FeatureKey == consentLatestStatus.FeatureKey &&
            e.IsOperationalConsent == consentLatestStatus.IsOperationalConsent).ToList();
        // App Center receives the superseded entries as JSON before they are removed from storage.
        SendConsentStatusToAppCenter(filteredRequest, consentLatestStatus.IsOperationalConsent);
        // The stored list is read again and entries are matched on their fields, so changes
        // queued while this sync was sending are kept.
        await _trackerLock.WaitAsync();
        try
        {
            var storedTrackers = await GetConsentStatusTracker() ?? new List<ConsentStatusTrackerRequest>();
            // Example: A declined at t1 and granted at t2 were sent, and A granted at t3 was
            // queued meanwhile. The t1 and t2 entries match and are dropped, while t3 survives
            // because its ChangedAt differs.
            allConsentStatusTrackers = storedTrackers.Where(e => !filteredRequest.Any(f =>
                f.FeatureKey == e.FeatureKey && f.IsOperationalConsent == e.IsOperationalConsent &&
                f.ConsentStatus == e.ConsentStatus && f.ChangedAt == e.ChangedAt)).ToList();
            await _configurationService.SetConfiguration(ConfigurationKeys.ConsentStatusTracker, allConsentStatusTrackers);
        }
        finally
        {
            _trackerLock.Release();
        }

        return allConsentStatusTrackers;
    }

    private void SendConsentStatusToAppCenter(List<ConsentStatusTrackerRequest> filteredRequest, bool isOperationalConsent)
    {
        // The flag picks which of the two event names and payload keys is used; the payload is the
        // same JSON either way.
        if (isOperationalConsent)
        {
            _appCenterTracker.TrackEvents("Data Collection Consent Tracker", new Dictionary<string, string>
            {
                { StringConstants.OperationalConsentStatusTracker, JsonConvert.SerializeObject(filteredRequest) }
            });
            return;
        }

        _appCenterTracker.TrackEvents("Operational Consent Tracker", new Dictionary<string, string>
        {
            { StringConstants.DataConsentStatusTracker, JsonConvert.SerializeObject(filteredRequest) }
        });
    }

    private async Task<List<ConsentStatusTrackerRequest>?> GetConsentStatusTracker()
    {
        return await _configurationService.GetConfiguration<List<ConsentStatusTrackerRequest>>(ConfigurationKeys.ConsentStatusTracker);
    }

    private async Task<string?> GetConsentVersion(string featureKey, bool isOperationalConsent)
    {
        // The version comes from the consent text in the user's selected culture, so it is looked
        // up again at each send instead of being stored in the tracker entry.
        var culture = await _consentTextService.GetUserSelectedCulture();
        LegalTextElement? element;
        if (isOperationalConsent)
            element = await _consentTextService.GetOperationalConsentText(featureKey, culture);
        else
            element = await _consentTextService.GetDataCollectionConsentText(featureKey, culture);

        // A missing text element yields null, which callers treat as "do not send".
        return element?.Version;
    }

    /// <summary>
    /// Builds a request from a queued entry, including its Id, and returns null without calling the
    /// backend when no version is found.
    /// </summary>
    private async Task<IApiResponse<UpdateConsentStatusResponse>?> UpdateDeclinedState(ConsentStatusTrackerRequest lastDeclinedStatus,
        string fittingCountry, string upid)
    {
        var consentVersion = await GetConsentVersion(lastDeclinedStatus.FeatureKey, lastDeclinedStatus.IsOperationalConsent);
        if (string.IsNullOrWhiteSpace(consentVersion))
            return null;

        ConsentStatusRequest statusRequest = new()
        {
            Id = lastDeclinedStatus.Id,
            FeatureKey = lastDeclinedStatus.FeatureKey,
            IsOperationalConsent = lastDeclinedStatus.IsOperationalConsent,
            ConsentStatus = lastDeclinedStatus.ConsentStatus,
            Country = fittingCountry,
            Version = consentVersion
        };
        return await _restClientService.CreateClient<IDataCollectionApi>().UpdateConsentStatus(upid, statusRequest);
    }
}
