/*
 * Keeps a durable queue of pending changes to report to backend services and retries each change
 * until it succeeds. AddInteraction stores at most one row per change type through the repository
 * and tries a sync at once. Further attempts come from a start-up run, an hourly timer and every
 * switch to a connected state. Each attempt reads all stored rows, dispatches each by type to the
 * fitting-history or id-sync service, and deletes a row only when its call reports success, so
 * failures stay queued for the next trigger. Nothing serializes these triggers, so attempts may
 * overlap.
 */
using Component.DigitalAssistant.Interfaces;
using Microsoft.Extensions.Logging;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Services;
    
    public class SyncInteractionService : ISyncInteractionService
    {
        private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
        private readonly IInteractionRepository _interactionRepository;
        private readonly IDigitalAssistantConfigurationManager _digitalAssistantConfigurationManager;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly IFittingHistoryService _fittingHistoryService;
        private readonly IDigitalAssistantIdSyncService _digitalAssistantIdSyncService;
        private readonly ILogger<SyncInteractionService> _logger;
        /// <summary>
        /// Despite the name this holds a one-hour span; it becomes 3,600,000 milliseconds when
        /// assigned as the timer interval.
        /// </summary>
        private readonly TimeSpan _pollingIntervalInMilliseconds = TimeSpan.FromHours(1);

        public SyncInteractionService(
            IInternetConnectivityWatchdog internetConnectivityWatchdog,
            IInteractionRepository interactionRepository,
            IDigitalAssistantConfigurationManager digitalAssistantConfigurationManager,
            IDateTimeProvider dateTimeProvider,
            ITimerFactory timerFactory,
            ITaskService taskService,
            IFittingHistoryService fittingHistoryService,
            IDigitalAssistantIdSyncService digitalAssistantIdSyncService,
            ILogger<SyncInteractionService> logger)
        {
            _internetConnectivityWatchdog = internetConnectivityWatchdog;
            _fittingHistoryService = fittingHistoryService;
            _digitalAssistantIdSyncService = digitalAssistantIdSyncService;
            _logger = logger;
            _interactionRepository = interactionRepository;
            _digitalAssistantConfigurationManager = digitalAssistantConfigurationManager;
            _dateTimeProvider = dateTimeProvider;

            // Every change to the Connected state starts another pass over the stored rows.
            _internetConnectivityWatchdog.InternetConnectivityChanged += OnInternetConnectivityChanged;

            // The first pass is handed to the task service and not awaited, so construction does
            // not wait for it; rows already in the repository when the service is built are
            // retried here.
            taskService.Run(async () =>
            {
                await CheckPendingChanges();
            });

            StartPollingForPendingChanges(timerFactory.GetTimer());
        }

        private void StartPollingForPendingChanges(ITimer timer)
        {
            timer.Interval = _pollingIntervalInMilliseconds.TotalMilliseconds;
            // AutoReset keeps the timer firing every hour for the service's lifetime; nothing here
            // stops it.
            timer.AutoReset = true;
            timer.Elapsed += OnTimerElapsed;
            timer.Start();
        }

        /// <summary>
        /// Being async void, the handler's awaited pass is not observed by the timer, so the next
        /// tick does not wait for it to finish.
        /// </summary>
        private async void OnTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            await CheckPendingChanges();
        }

        public async Task AddInteraction(PendingChangesType pendingChangesType)
        {
            // A type that is already queued is not stored again, so repeated calls for one change
            // keep a single row and skip the immediate sync attempt.
            if (CheckIfInteractionTypeAlreadyStored(pendingChangesType))
            {
                return;
            }

            var interaction = new Interaction
            {
                DateTimeUtc = _dateTimeProvider.UtcNow,
                PendingChangeType = pendingChangesType
            };

            StoreInteraction(interaction);
            // Tries right away rather than waiting for the next tick; if the device is offline the
            // row simply stays stored.
            await CheckPendingChanges();
        }

        private async void OnInternetConnectivityChanged(object sender, InternetConnectivityState connectivityState)
        {
            switch (connectivityState)
            {
                case InternetConnectivityState.Connected:
                    await CheckPendingChanges();
                    break;
                case InternetConnectivityState.Disconnected:
                    // Losing the connection needs no action, since each sync method checks
                    // connectivity itself.
                    break;
            }
        }

        private async Task CheckPendingChanges()
        {
            var interactions = _interactionRepository.GetAllInteractions();
            // Materialises the rows once; InteractionRepository returns an ordered sequence rather
            // than an array, so ToArray runs and the later Length and loop do not query again.
            var enumerable = interactions as Interaction[] ?? interactions.ToArray();
            if (enumerable.Any())
            {
                _logger.LogDebug($"Pending changes for sync: {enumerable.Length}");
                foreach (var interaction in enumerable)
                {
                    // Rows are synced one at a time in the order the repository returns them. A
                    // failure on one row leaves it stored and does not stop the rest, because each
                    // try method turns exceptions into false.
                    await TrySyncInteraction(interaction);
                }
            }
        }

        private bool CheckIfInteractionTypeAlreadyStored(PendingChangesType pendingChangesType)
        {
            var allInteractions = _interactionRepository.GetAllInteractions().ToList();
            // True when at least one stored row has the given type; an empty table gives false.
            return allInteractions.Any() &&
                   allInteractions.Count(x => x.PendingChangeType == pendingChangesType) > 0;
        }

        private async Task TrySyncInteraction(Interaction interaction)
        {
            // A type with no case here is never removed and stays queued.
            switch (interaction.PendingChangeType)
            {
                case PendingChangesType.RevertToHcpSettings:
                    var isRevertToHcpSettingsSynced = await TryToNotifyRevertToHcpSettings();
                    _logger.LogDebug($"Result from Trying to notify Revert to HCP Settings: {isRevertToHcpSettingsSynced}");
                    if (isRevertToHcpSettingsSynced)
                    {
                        RemoveInteraction(interaction);
                    }
                    break;

                case PendingChangesType.DeletePatientData:
                    var isPatientDataDeletedSynced = await TryToDeleteFittingHistoryData();
                    _logger.LogDebug($"Result from Trying to delete FittingHistory data: {isPatientDataDeletedSynced}");
                    if (isPatientDataDeletedSynced)
                    {
                        RemoveInteraction(interaction);
                    }
                    break;

                case PendingChangesType.SyncDigitalAssistantGuidWithPatientService:
                    var isDigitalAssistantIdSynced = await TryToSyncDigitalAssistantId();
                    _logger.LogDebug($"Result from Trying to Sync DigitalAssistant Id: {isDigitalAssistantIdSynced}");
                    if (isDigitalAssistantIdSynced)
                    {
                        RemoveInteraction(interaction);
                    }
                    break;
            }
        }

        private async Task<bool> TryToNotifyRevertToHcpSettings()
        {
            try
            {
                // When offline, the fitting id is not read and the service is not called;
                // returning false keeps the row for a later retry.
                if (await _internetConnectivityWatchdog.IsInternetConnected())
                {
                    var fittingId = await GetCurrentFittingId();
                    return await _fittingHistoryService.SaveRevertToHcpSettings(fittingId);
                }

                return false;
            }
            catch
            {
                return false;
            }
        }

        private async Task<bool> TryToDeleteFittingHistoryData()
        {
            try
            {
                // The && short-circuits, so the deletion call is made only when the connectivity
                // check reports a connection.
                return await _internetConnectivityWatchdog.IsInternetConnected() &&
                       await _fittingHistoryService.DeleteDaModification();
            }
            catch
            {
                return false;
            }
        }

        private async Task<bool> TryToSyncDigitalAssistantId()
        {
            try
            {
                return await _internetConnectivityWatchdog.IsInternetConnected() &&
                       await _digitalAssistantIdSyncService.SyncDigitalAssistantToPatientId();
            }
            catch
            {
                return false;
            }
        }

        private void StoreInteraction(Interaction interaction) => _interactionRepository.SaveInteraction(interaction);

        private void RemoveInteraction(Interaction interaction) => _interactionRepository.RemoveInteraction(interaction);

        private async Task<string> GetCurrentFittingId()
        {
            var digitalAssistantId = await _digitalAssistantConfigurationManager.GetDigitalAssistantGuidAsync();
            // An invalid result falls back to Guid.Empty instead of aborting, so the revert is
            // still sent.
            var fittingId = digitalAssistantId.IsValid ? digitalAssistantId.Object : Guid.Empty;

            return fittingId.ToString();
        }
    }
