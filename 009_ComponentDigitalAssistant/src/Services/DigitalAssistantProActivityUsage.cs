/*
 * Tracks how often the digital assistant is used and responds: it raises an indicator event when
 * the assistant has never been used, and sends a local notification when it is rarely used. Every
 * decision comes from the internal data collection's event history, measured from the latest
 * DigitalAssistant_Enabled timestamp, with thresholds and intervals read from configuration.
 * Evaluation runs once at construction and then on each tick of a repeating timer. A
 * DigitalAssistant_Used event clears the indicator at once. The badge-shown and notification-shown
 * events written here become history that stops repeats on later ticks.
 */
using Component.Branding.Abstractions;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.DigitalAssistant.Abstractions;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Utils;
using Microsoft.Extensions.Logging;
using static RENBEVIA.Foundation.TaskExtension.Tasks;

namespace Component.DigitalAssistant.Services;

public class DigitalAssistantProActivityUsage : IDigitalAssistantProActivityUsage, IDisposable
{
    private const string LoggerPrefix = "[Proactivity] - [DA]";

    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly IInternalDataCollection _internalDataCollection;
    private readonly IConfigurationService _configurationService;
    /// <summary>
    /// Repeating timer that drives re-evaluation. It is configured in StartHourlyEvaluation, and
    /// Dispose removes its Elapsed handler.
    /// </summary>
    private readonly ITimer _evaluationTimer;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IDigitalAssistantConfigurationManager _digitalAssistantConfigurationManager;
    private readonly ILocalizationService _localizationService;
    private readonly IBrandingService _brandingService;
    private readonly ILocalNotificationService _localNotificationService;
    private readonly ILogger<DigitalAssistantProActivityUsage> _logger;

    /// <summary>
    /// Raised with true when the never-used conditions first hold for the current enablement, and
    /// with false whenever a DigitalAssistant_Used event arrives.
    /// </summary>
    public event EventHandler<ShouldShowNeverUsedIndicatorChangedEventArgs> ShouldShowNeverUsedIndicatorChangedEvent;

    public DigitalAssistantProActivityUsage(IFeatureTrackingService featureTrackingService,
        IInternalDataCollection internalDataCollection,
        ITimerFactory timerFactory,
        IConfigurationService configurationService,
        IDateTimeProvider dateTimeProvider,
        IDigitalAssistantConfigurationManager digitalAssistantConfigurationManager, ILogger<DigitalAssistantProActivityUsage> logger,
        ILocalNotificationService localNotificationService,
        ILocalizationService localizationService,
        IBrandingService brandingService)
    {
        _featureTrackingService = featureTrackingService;
        _internalDataCollection = internalDataCollection;
        _configurationService = configurationService;
        _dateTimeProvider = dateTimeProvider;
        _digitalAssistantConfigurationManager = digitalAssistantConfigurationManager;
        _logger = logger;
        _localizationService = localizationService;
        _brandingService = brandingService;
        _localNotificationService = localNotificationService;
        _evaluationTimer = timerFactory.GetTimer();

        // The three tasks are started without awaiting, so they run concurrently with each other
        // and the constructor returns before any result exists. The data collection subscription
        // below is added only after they start.
        EvaluateIfDigitalAssistantIsNeverUsed().AsFireAndForget();
        EvaluateIfDigitalAssistantIsRarelyUsed().AsFireAndForget();
        StartHourlyEvaluation().AsFireAndForget();

        _internalDataCollection.DataCollectionChangedEvent += OnDataCollectionChangedEvent;
    }

    private void OnDataCollectionChangedEvent(object sender, InternalDataCollectionChangedArgs e)
    {
        // A single use hides the never-used indicator immediately rather than at the next timer
        // tick, and it is sent whether or not the indicator was ever shown.
        if (e.InternalDataCollectionEvent.EventType == "DigitalAssistant_Used")
        {
            InvokeShouldShowDaNeverUsedIndicatorEvent(false);
        }
    }

    /// <summary>
    /// The tick period is read from configuration rather than fixed, and AutoReset makes the timer
    /// fire repeatedly. The Elapsed handler is attached before Start.
    /// </summary>
    private async Task StartHourlyEvaluation()
    {
        var evaluationInterval =
            await _configurationService.GetConfiguration<TimeSpan>(ConfigurationKeys.DigitalAssistantUsageEvaluationInterval);

        _evaluationTimer.Enabled = true;
        _evaluationTimer.AutoReset = true;
        _evaluationTimer.Interval = evaluationInterval.TotalMilliseconds;
        _evaluationTimer.Elapsed += EvaluationTimerOnElapsed;
        _evaluationTimer.Start();
    }

    /// <summary>
    /// Event handlers must be async void, so this try/catch is the only place an evaluation failure
    /// is observed. The two evaluations run one after the other on each tick.
    /// </summary>
    private async void EvaluationTimerOnElapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        try
        {
            _logger.LogInformation($"{LoggerPrefix} Evaluating DA Proactivity Conditions");

            await EvaluateIfDigitalAssistantIsNeverUsed();
            await EvaluateIfDigitalAssistantIsRarelyUsed();
        }
        catch (Exception exception)
        {
            _logger.LogError($"{LoggerPrefix} Could not evaluate DigitalAssistant usage, reason: {exception.Message}");
        }
    }

    /// <summary>
    /// Returns true only when the service enables local notifications and ShowNotification reports
    /// success. If either returns false, the caller keeps the current notification frequency.
    /// </summary>
    private async Task<bool> CheckPermissionAndSendNotification()
    {
        if (await _localNotificationService.EnableLocalPushNotifications())
        {
            var localNotificationProperties = new LocalNotificationRequest
            {
                Body = _localizationService.GetLocalizedString(LocalizationKeys.DARarelyUsedNotificationBody),
                Title = _localizationService.GetLocalizedString(LocalizationKeys.DigitalAssistantTitle),
                Category = NotificationCategoryType.Information,
                FeatureIconName = "digitalassistant_consent_icon",
                NotificationId = 111,
                ReturningData = "DigitalAssistant_RarelyUsed_Notification",
                TextColor = await _brandingService.GetColor("PrimaryContentColor"),
                Schedule = new LocalNotificationRequestSchedule
                {
                    NotifyTime = DateTime.Now.AddSeconds(70), RepeatType = LocalNotificationRepeat.None
                }
            };

            var result = await _localNotificationService.ShowNotification(localNotificationProperties);
            return result;
        }

        _logger.LogInformation($"{LoggerPrefix} Local Notification Permissions not provided");
        return false;
    }
    
    /// <summary>
    /// Runs the same three checks as the timed never-used evaluation, but without its
    /// badge-already-shown check or side effects. It therefore keeps returning true after the badge
    /// has been raised, until a use is recorded or a newer enablement restarts the threshold.
    /// </summary>
    public async Task<bool> HasDaNeverBeenUsed()
    {
        var enabledDate = await GetDaEnabledDate();
        // default (DateTime.MinValue) means no DigitalAssistant_Enabled event exists, so the
        // assistant is treated as not enabled.
        if (enabledDate == default)
        {
            return false;
        }

        if (!HasDaBeenEnabledLongerThanProvidedPeriod(enabledDate, Constants.DigitalAssistantNeverUsedThreshold))
        {
            return false;
        }

        if (await HasDaBeenUsed(enabledDate))
        {
            return false;
        }

        return true;
    }

    private async Task EvaluateIfDigitalAssistantIsNeverUsed()
    {
        var enabledDate = await GetDaEnabledDate();
        if (enabledDate == default)
        {
            return;
        }

        if (!HasDaBeenEnabledLongerThanProvidedPeriod(enabledDate, Constants.DigitalAssistantNeverUsedThreshold))
        {
            return;
        }

        if (await HasDaBeenUsed(enabledDate))
        {
            return;
        }

        // This limits the badge to once per enablement. The NeverUsedBadgeShown event recorded
        // below is dated after the latest enabled date, so later ticks find it here.
        if (await HasDaNeverBeenUsedAlreadyBeenShown(enabledDate))
        {
            return;
        }

        var hasDigitalAssistantNeverBeenUsedTrackingEvent = new DataTrackingEvent("DigitalAssistantNeverUsed")
            .Add(DataTrackingFieldNames.HasDigitalAssistantNeverUsed, true);

        InvokeShouldShowDaNeverUsedIndicatorEvent(true);
        NotifyInternalDataCollection("DigitalAssistant_NeverUsedBadgeShown");
        TrackDataCollectionEvent(DataTrackingContext.Technical, hasDigitalAssistantNeverBeenUsedTrackingEvent);
    }

    /// <summary>
    /// Runs only when the assistant has been enabled longer than the configured evaluation period
    /// and has at least one use since then. Assistants with no uses are left to the never-used
    /// path.
    /// </summary>
    private async Task EvaluateIfDigitalAssistantIsRarelyUsed()
    {
        var enabledDate = await GetDaEnabledDate();
        if (enabledDate == default)
        {
            return;
        }

        var daEvaluationPeriod =
            await _configurationService.GetConfiguration<TimeSpan>(ConfigurationKeys.DigitalAssistantRarelyUsedMinimumEvalutionDays);
        if (!HasDaBeenEnabledLongerThanProvidedPeriod(enabledDate, daEvaluationPeriod))
        {
            return;
        }

        if (!await HasDaBeenUsed(enabledDate))
        {
            return;
        }

        var daUsages = await GetDaUsagesSinceEnabledDate(enabledDate);
        // Counts whole days only: an assistant enabled 9 days 20 hours ago gives 9.
        var overallEnabledDays = GetDaysSinceEnabledDate(enabledDate);

        // Example: 3 uses over 30 days is 10 percent. With a configured threshold of 10 this
        // counts as rarely used, because the comparison is inclusive.
        if (await IsDaUsageBelowRarelyUsedThreshold(daUsages, overallEnabledDays))
        {
            // If no notification has been shown since enablement, this is DateTime.MinValue. The
            // difference to now is then far larger than any frequency, so the first notification
            // is allowed.
            var latestNotificationDate = await GetLatestNotificationDate(enabledDate);
            var differenceFromNowAndLatestNotificationDate =
                _dateTimeProvider.UtcNow.Subtract(latestNotificationDate);
            await CheckAndSendNotification(differenceFromNowAndLatestNotificationDate);
        }

        // Usage reporting runs whether or not the assistant counts as rarely used.
        await SendUsageToDataCollection(overallEnabledDays, daUsages);
    }

    /// <summary>
    /// The spacing between notifications is a configured TimeSpan that doubles after each
    /// successful notification. For example, 7 days becomes 14, then 28.
    /// </summary>
    private async Task CheckAndSendNotification(TimeSpan differenceFromNowAndLatestNotificationDate)
    {
        var notificationFrequencyBetweenDays = await _configurationService.GetConfiguration<TimeSpan>(
            ConfigurationKeys.DigitalAssistantNotificationFrequencyDays);

        if (differenceFromNowAndLatestNotificationDate >= notificationFrequencyBetweenDays)
        {
            var digitalAssistantNotificationTrackingEvent =
                new DataTrackingEvent("DigitalAssistantNotificationShown")
                    .Add(DataTrackingFieldNames.NotificationType, NotificationTypes.RarelyUsed);

            var result = await CheckPermissionAndSendNotification();

            // The tracking event is sent once the frequency check passes, even if the notification
            // was not shown. Only a success records NotificationShown and doubles the frequency.
            TrackDataCollectionEvent(DataTrackingContext.Functional, digitalAssistantNotificationTrackingEvent);
            if (result)
            {
                NotifyInternalDataCollection("DigitalAssistant_NotificationShown");

                await _configurationService.SetConfiguration(ConfigurationKeys.DigitalAssistantNotificationFrequencyDays,
                    TimeSpan.FromDays(notificationFrequencyBetweenDays.TotalDays * 2));
                _logger.LogInformation(
                    $"{LoggerPrefix} - DigitalAssistant_RarelyUsed_Notification Success updated next notification frequency to : {notificationFrequencyBetweenDays.TotalDays * 2} days");
            }
        }
    }

    private async Task SendUsageToDataCollection(int overallEnabledDays, int daUsages)
    {
        var dataCollectionFrequencyBetweenDays = await _configurationService.GetConfiguration<TimeSpan>(
            ConfigurationKeys.DigitalAssistantUsageDataCollectionFrequencyDays);

        var latestDaUsageDataCollectionSyncDate = await _configurationService.GetConfiguration<DateTime>(
            ConfigurationKeys.LatestDaUsageDataCollectionSyncDate);

        // Sends at most one usage event per configured period. With a 7-day period and a last sync
        // on day 10, nothing is sent until UtcNow reaches day 17.
        if (latestDaUsageDataCollectionSyncDate.Add(dataCollectionFrequencyBetweenDays) <= _dateTimeProvider.UtcNow)
        {
            var digitalAssistantUsageTrackingEvent =
                new DataTrackingEvent("DigitalAssistantUsage")
                    .Add(DataTrackingFieldNames.DAGuid,
                        await GetDigitalAssistantGuid())
                    .Add(DataTrackingFieldNames.NumberOfDaysDAHasBeenEnabled, overallEnabledDays)
                    .Add(DataTrackingFieldNames.DigitalAssistantUsage, daUsages);

            TrackDataCollectionEvent(DataTrackingContext.Functional, digitalAssistantUsageTrackingEvent);
            await _configurationService.SetConfiguration(ConfigurationKeys.LatestDaUsageDataCollectionSyncDate,
                _dateTimeProvider.UtcNow);
        }
    }

    private async Task<bool> IsDaUsageBelowRarelyUsedThreshold(int daUsages, int overallEnabledDays)
    {
        var daRarelyUsedThreshold =
            await _configurationService.GetConfiguration<double>(ConfigurationKeys.DigitalAssistantRarelyUsedConditionPercent);

        // The division is done in double, so it never throws. Zero enabled days with at least one
        // use gives positive infinity, which exceeds any finite threshold and so is not rarely
        // used.
        var usagePercentage = (daUsages / (double)overallEnabledDays) * 100;

        _logger.LogInformation($"{LoggerPrefix} Usage Percentage: {usagePercentage}%");

        return usagePercentage <= daRarelyUsedThreshold;
    }

    private void NotifyInternalDataCollection(string eventName)
    {
        var internalDataCollectionEvent = new InternalDataCollectionEvent
        {
            EventType = eventName, Payload = string.Empty, TimeStampUtc = _dateTimeProvider.UtcNow
        };

        // The event is written without awaiting. Its event type is what the query methods below
        // look for on later evaluations.
        _internalDataCollection.NotifyEvent(internalDataCollectionEvent).AsFireAndForget();
    }

    private bool HasDaBeenEnabledLongerThanProvidedPeriod(DateTime usedSince, TimeSpan days)
    {
        // The comparison is strict: an assistant enabled exactly 14 days ago does not yet qualify
        // for a 14-day period.
        return usedSince.Add(days) < _dateTimeProvider.UtcNow;
    }

    private async Task<DateTime> GetDaEnabledDate()
    {
        // Takes the newest DigitalAssistant_Enabled timestamp, so re-enabling restarts every
        // since-enablement count.
        return (await _internalDataCollection.GetEvents(HasDigitalAssistantBeenEnabledQuery))
            .OrderByDescending(internalEvent => internalEvent.TimeStampUtc).FirstOrDefault()?.TimeStampUtc ?? default;
    }

    private async Task<bool> HasDaBeenUsed(DateTime usedSince)
    {
        return (await _internalDataCollection.GetEvents(internalEvent =>
            HasDigitalAssistantBeenUsedQuery(internalEvent, usedSince))).Any();
    }

    private async Task<int> GetDaUsagesSinceEnabledDate(DateTime enabledDate)
    {
        return (await _internalDataCollection.GetEvents(internalEvent =>
            HasDigitalAssistantBeenUsedQuery(internalEvent, enabledDate))).Count();
    }

    private async Task<DateTime> GetLatestNotificationDate(DateTime enabledDate)
    {
        return (await _internalDataCollection.GetEvents(internalEvent =>
                HasDANotificationBeenShownQuery(internalEvent, enabledDate)))
            .OrderByDescending(internalEvent => internalEvent.TimeStampUtc).FirstOrDefault()?.TimeStampUtc ?? default;
    }

    private int GetDaysSinceEnabledDate(DateTime usedSince)
    {
        return (_dateTimeProvider.UtcNow - usedSince).Days;
    }
    
    private async Task<bool> HasDaNeverBeenUsedAlreadyBeenShown(DateTime usedSince)
    {
        return (await _internalDataCollection.GetEvents(internalEvent =>
            HasDigitalAssistantNeverUsedNotificationBadgeShownQuery(internalEvent, usedSince))).Any();
    }

    private static bool HasDigitalAssistantBeenEnabledQuery(InternalDataCollectionEvent internalEvent)
    {
        return internalEvent.EventType == "DigitalAssistant_Enabled";
    }

    private bool HasDigitalAssistantBeenUsedQuery(InternalDataCollectionEvent internalEvent, DateTime since)
    {
        // The since bound is inclusive, so a use stamped exactly at the enabled time is counted.
        return internalEvent.EventType == "DigitalAssistant_Used" && internalEvent.TimeStampUtc >= since;
    }

    private bool HasDANotificationBeenShownQuery(InternalDataCollectionEvent internalEvent, DateTime since)
    {
        return internalEvent.EventType == "DigitalAssistant_NotificationShown" && internalEvent.TimeStampUtc >= since;
    }

    private static bool HasDigitalAssistantNeverUsedNotificationBadgeShownQuery(
        InternalDataCollectionEvent internalEvent, DateTime since)
    {
        return internalEvent.EventType == "DigitalAssistant_NeverUsedBadgeShown" && internalEvent.TimeStampUtc >= since;
    }

    private void TrackDataCollectionEvent(DataTrackingContext dataTrackingContext, DataTrackingEvent dataTrackingEvent)
    {
        _featureTrackingService.TrackEvent(dataTrackingContext, dataTrackingEvent).AsFireAndForget();
    }

    private void InvokeShouldShowDaNeverUsedIndicatorEvent(bool daNeverUsedEvaluationResult)
    {
        var shouldShowNeverUsedIndicatorChangedEventArgs = new ShouldShowNeverUsedIndicatorChangedEventArgs(daNeverUsedEvaluationResult);
        // The null-conditional invoke does nothing when there are no subscribers.
        ShouldShowNeverUsedIndicatorChangedEvent?.Invoke(this, shouldShowNeverUsedIndicatorChangedEventArgs);
    }

    private async Task<string> GetDigitalAssistantGuid()
    {
        var maybeFittingId = await _digitalAssistantConfigurationManager.GetDigitalAssistantGuidAsync();
        // An invalid result falls back to Guid.Empty, so the usage event still carries a value.
        var fittingId = !maybeFittingId.IsValid ? Guid.Empty : maybeFittingId.Object;
        return fittingId.ToString();
    }

    public void Dispose()
    {
        // Detaches the Elapsed handler, so later ticks no longer run evaluations on this instance.
        _evaluationTimer.Elapsed -= EvaluationTimerOnElapsed;
    }
}
