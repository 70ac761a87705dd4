/*
 * Entry point for usage events. TrackEvent checks the enable flag, wraps the event in a
 * DataTrackingPayload with meta (a per-event ID, the session ID, and an optional country and
 * anonymous ID), stores it under the backend URL, and then tries to send. Sending hands every
 * stored event to the deferred sender, but only when storage is not empty and the send is forced
 * or the interval since LastSyncDate has elapsed; a successful send records a new LastSyncDate.
 * _storeAndSendLock serializes storing and sending. On sleep the session ID is renewed and a send
 * is tried.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.DataCollection.Extensions;
using Component.DataCollection.Models;

namespace Component.DataCollection.Services;

public class DataTrackingService : IDataTrackingService, ILogEvents, IDisposable
{
    private readonly IDeferredDataSender _deferredDataSender;
    private readonly IStorageService _storageService;
    private readonly IConfigurationService _configurationService;
    private readonly IApplicationLifecycle _applicationLifecycle;
    /// <summary>
    /// Replaced at construction and on every OnSleep; each payload's SessionID meta carries the
    /// current value.
    /// </summary>
    private Guid _sessionId;
    /// <summary>
    /// A batch sends everything stored and then deletes everything stored, so events are stored and batches read,
    /// sent and deleted one at a time: a batch read while another was being sent would send its events again, and an
    /// event stored meanwhile would be deleted unsent.
    /// </summary>
    private readonly SemaphoreSlim _storeAndSendLock = new(1, 1);

    public event Action<string> OnLogDebug;
    public event Action<string> OnLogError;

    public DataTrackingService(IStorageService storageService, IDeferredDataSender deferredDataSender, IConfigurationService configurationService, IApplicationLifecycle applicationLifecycle)
    {
        _storageService = storageService;
        _deferredDataSender = deferredDataSender;
        _configurationService = configurationService;
        _applicationLifecycle = applicationLifecycle;

        // These subscriptions are undone in Dispose(bool).
        _applicationLifecycle.LifecycleStateChanged += ApplicationStateChangedHandler;
        _deferredDataSender.OnLogDebug += LogDebug;
        _deferredDataSender.OnLogError += LogError;
        GenerateSessionId();
    }

    public async Task TrackEvent(DataTrackingEvent dataTrackingEvent, string featureKey = null)
    {
        var isEnabled = await GetConfiguration(DataCollectionConfigurationKeys.IsUsageStatisticsEnabled);
        // A null event or disabled statistics returns without storing anything; the flag is read
        // even when the event is null.
        if (dataTrackingEvent == null || !isEnabled)
        {
            return;
        }

        var dataTrackingPayload = new DataTrackingPayload(dataTrackingEvent);
        await AddMetaDataInfo(dataTrackingPayload);
        // A failed write is already logged, and no send is attempted for it.
        var isStorageSuccessful = await TryToStoreDataInDb(dataTrackingPayload);
        if (!isStorageSuccessful)
        {
            return;
        }

        // false means the interval rule applies.
        await TrySendingDataToRemote(false);
    }

    public async Task TrySendingDataToRemote(bool forceSend)
    {
        // SemaphoreSlim is not reentrant, so code run under this lock must not call
        // TryToStoreDataInDb or this method, or it would wait forever.
        await _storeAndSendLock.WaitAsync();
        try
        {
            var canSendTelemetryData = await CanSendTelemetryDataToServer(forceSend);
            if (canSendTelemetryData)
            {
                await SendTelemetryDataToServerAsync();
            }
        }
        finally
        {
            _storeAndSendLock.Release();
        }
    }

    private async void ApplicationStateChangedHandler(object sender, LifecycleState e)
    {
        // Only OnSleep matters: events tracked after the app resumes carry a new SessionID.
        if (LifecycleState.OnSleep == e)
        {
            GenerateSessionId();
            var isUsageStatisticsEnabled = await GetConfiguration(DataCollectionConfigurationKeys.IsUsageStatisticsEnabled);
            if (isUsageStatisticsEnabled)
            {
                await TrySendingDataToRemote(false);
            }
        }
    }

    private async Task<bool> TryToStoreDataInDb(DataTrackingPayload payload)
    {
        try
        {
            LogDebug("Writing Data to storage started");
            // Read before taking the lock. A blank URL makes StorageData throw ArgumentException,
            // which is caught below as StorageWriteError.
            var backendUrl = await GetConfiguration(DataCollectionConfigurationKeys.BackendUrl);
            IStorageData storageData = new StorageData(backendUrl, payload);
            // Held only around the write, so the configuration reads above don't block a send.
            await _storeAndSendLock.WaitAsync();
            try
            {
                await _storageService.WriteAsync(storageData);
            }
            finally
            {
                _storeAndSendLock.Release();
            }
            LogDebug("Writing Data to storage completed");
            return true;
        }
        catch (Exception exception)
        {
            // The exception message is logged with the prefix "E008: ".
            LogError(exception.Message.AsError(ErrorCode.StorageWriteError));
        }

        return false;
    }

    private async Task<bool> CanSendTelemetryDataToServer(bool forceSend)
    {
        var storedData = await _storageService.GetAllAsync();
        var isIntervalElapsed = await IsDataTrackingIntervalElapsed();
        // Example: with 3 stored events, no force, a last sync 10 minutes ago and a threshold of
        // 15, the result is false; forcing makes it true, and empty storage makes it false in
        // every case.
        return storedData.Any() && (forceSend || isIntervalElapsed);
    }

    private async Task<bool> IsDataTrackingIntervalElapsed()
    {
        var currentTime = DateTime.Now.ToUniversalTime();

        var lastSyncDate = await GetConfiguration(DataCollectionConfigurationKeys.LastSyncDate);
        // A LastSyncDate later than now counts as elapsed, so such a date never holds sending
        // back.
        if (currentTime.IsLessThan(lastSyncDate))
        {
            return true;
        }

        var isGreaterThan = currentTime.IsGreaterThan(lastSyncDate, out var timeSpan);
        var intervalThreshold = await GetConfiguration(DataCollectionConfigurationKeys.IntervalThreshold);
        return isGreaterThan && timeSpan.TotalMinutes >= intervalThreshold;
    }

    private async Task SendTelemetryDataToServerAsync()
    {
        // An exception from the sender, such as HITelemetryData rejecting a blank setting,
        // propagates out of TrackEvent; the finally block still releases the lock.
        var success = await _deferredDataSender.SendDeferredDataAsync();
        if (success)
        {
            // Taken after the send finishes, in UTC, to match the comparison in
            // IsDataTrackingIntervalElapsed.
            var timeStamp = DateTime.Now.ToUniversalTime();
            await _configurationService.SetConfiguration(DataCollectionConfigurationKeys.LastSyncDate, timeStamp);
        }
    }

    private void GenerateSessionId()
    {
        _sessionId = Guid.NewGuid();
    }

    private async Task<IDictionary<string, object>> GetMetaDataInfo()
    {
        // ID is new for every payload, while SessionID is shared by all payloads until the next
        // OnSleep.
        var metaDataDictionary = new Dictionary<string, object>
        {
            {"ID", Guid.NewGuid().ToString() },
            {"SessionID", _sessionId.ToString()}
        };
        var country = await GetConfiguration(DataCollectionConfigurationKeys.Country);
        // A blank value is left out rather than sent as an empty entry.
        if (!string.IsNullOrWhiteSpace(country))
        {
            metaDataDictionary.Add("Country", country);
        }

        var anonymousHiId = await GetConfiguration(DataCollectionConfigurationKeys.AnonymousHiId);
        if (!string.IsNullOrWhiteSpace(anonymousHiId))
        {
            metaDataDictionary.Add("AnonHiID", anonymousHiId);
        }

        return metaDataDictionary;
    }

    private async Task AddMetaDataInfo(DataTrackingPayload dataTrackingPayload)
    {
        dataTrackingPayload.Meta = await GetMetaDataInfo();
    }

    private Task<T> GetConfiguration<T>(ConfigurationKey<T> configurationKey)
    {
        return _configurationService.GetConfiguration(configurationKey);
    }

    protected void LogError(string message)
    {
        OnLogError?.Invoke(message);
    }

    protected void LogDebug(string message)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        // Unsubscribes whatever the value of disposing.
        _applicationLifecycle.LifecycleStateChanged -= ApplicationStateChangedHandler;
        _deferredDataSender.OnLogDebug -= LogDebug;
        _deferredDataSender.OnLogError -= LogError;
    }
}
