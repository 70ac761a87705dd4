/*
 * Decides whether the connected hearing instruments are ready for the digital assistant and keeps
 * that answer in the ConnectedHiReadyForDigitalAssistant configuration flag, raising
 * NotifyDigitalAssistantSupport when it is written. An evaluation runs when the connection state
 * turns Connected, when UpdateDigitalAssistantInfo is called, or through SyncDaGuidToTelecare,
 * which also forces a GUID sync to be queued. EvaluateDigitalAssistant passes through a fixed
 * chain of gates: the branding feature flag, a present hearing system, all sides connected,
 * high-performance mode off and FAPI support. It then stores the HI type URIs and reads the
 * assistant's enabled state and GUID from the devices. Each step returns an EvaluationResult, and
 * a step that could not be evaluated ends the run without touching the stored flag, while a
 * definite "no" writes false.
 */
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Enums;
using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.Logging;
using Component.DigitalAssistant.Abstractions;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Structs;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.DigitalAssistant;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.DigitalAssistant.Services;

/// <inheritdoc cref="IDigitalAssistantComponentStateHandler" />
public class DigitalAssistantComponentStateHandler : IDigitalAssistantComponentStateHandler
{
    private readonly Branding.Abstractions.IBrandingService _brandingService;
    private readonly IBleHearingSystemProvider _bleHearingSystemProvider;
    private readonly IChatSessionService _chatSessionService;
    private readonly IConfigurationService _configurationService;
    private readonly IConnectionStateProvider _connectionStateProvider;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly IDigitalAssistantConfigurationManager _digitalAssistantConfigurationManager;
    private readonly IDigitalAssistantManager _digitalAssistantManager;
    private readonly IInternalDataCollection _internalDataCollection;
    private readonly ILogger<DigitalAssistantComponentStateHandler> _logger;
    private readonly IPairingTypeService _pairingTypeService;
    private readonly ISyncInteractionService _syncInteractionService;
    /// <summary>
    /// False until ConstructHiTypeUriAsync has succeeded once on this instance, so the URIs are
    /// rebuilt from the devices at least once per instance even when both are already stored.
    /// </summary>
    private bool _hiTypeUrisUpdated = false;

    /// <summary>
    /// Null when the provider has no BLE hearing system; EvaluateDigitalAssistant returns early in
    /// that case, so the helpers below can use the null-forgiving operator.
    /// </summary>
    private IHearingSystem? HearingSystem => _bleHearingSystemProvider?.BleHearingSystem;

    public event EventHandler<DigitalAssistantSupportedEventArgs> NotifyDigitalAssistantSupport;

    public DigitalAssistantComponentStateHandler(IBleHearingSystemProvider bleHearingSystemProvider,
        IConnectionStateProvider connectionStateProvider,
        IConfigurationService configurationService,
        IBrandingService brandingService,
        ILogger<DigitalAssistantComponentStateHandler> logger,
        IDigitalAssistantConfigurationManager digitalAssistantConfigurationManager,
        IDigitalAssistantManager digitalAssistantManager,
        IChatSessionService chatSessionService,
        IPairingTypeService pairingTypeService,
        ISyncInteractionService syncInteractionService,
        IInternalDataCollection internalDataCollection,
        IDateTimeProvider dateTimeProvider)
    {
        _bleHearingSystemProvider = bleHearingSystemProvider;
        _connectionStateProvider = connectionStateProvider;
        _configurationService = configurationService;
        _brandingService = brandingService;
        _logger = logger;
        _digitalAssistantConfigurationManager = digitalAssistantConfigurationManager;
        _digitalAssistantManager = digitalAssistantManager;
        _chatSessionService = chatSessionService;
        _pairingTypeService = pairingTypeService;
        _syncInteractionService = syncInteractionService;
        _internalDataCollection = internalDataCollection;
        _dateTimeProvider = dateTimeProvider;
        // Every later transition to Connected re-runs the whole evaluation through
        // OnConnectionStateChanged.
        _connectionStateProvider.ConnectionStateChanged += OnConnectionStateChanged;
        _syncInteractionService = syncInteractionService;
    }

    /// <inheritdoc />
    public async Task<bool> IsDigitalAssistantSupported()
    {
        // Reads the persisted flag, not the devices, so it reflects the last evaluation that wrote
        // it or a reset by ClearDigitalAssistantInfo.
        return await _configurationService.GetConfiguration<bool>(ConfigurationKeys.ConnectedHiReadyForDigitalAssistant);
    }

    /// <inheritdoc />
    public async Task UpdateDigitalAssistantInfo()
    {
        await EvaluateDigitalAssistant();
    }

    /// <summary>
    /// Only Connected triggers work; a disconnect leaves the stored flag and URIs as they were.
    /// </summary>
    private async void OnConnectionStateChanged(object? sender, ConnectionStateEventArgs e)
    {
        if (e.ConnectionState == ConnectionState.Connected)
        {
            await EvaluateDigitalAssistant();
        }
    }

    /// <summary>
    /// Resets every assistant-related key to its default and resets the chat session. The
    /// notification frequency goes back to 7 days instead of null, and the GUID becomes Guid.Empty,
    /// so the next GetDigitalAssistantGuidAsync reads it from the device again. Because both URIs
    /// become null, the next StoreHiTypeUri counts fewer stored URIs than sides and rebuilds them.
    /// No support event is raised here even though the flag becomes false.
    /// </summary>
    public async Task ClearDigitalAssistantInfo()
    {
        await _configurationService.SetConfiguration<string>(ConfigurationKeys.LeftHiTypeUri, null);
        await _configurationService.SetConfiguration<string>(ConfigurationKeys.RightHiTypeUri, null);
        await _configurationService.SetConfiguration(ConfigurationKeys.ConnectedHiReadyForDigitalAssistant, false);
        await _configurationService.SetConfiguration<BackendState>(ConfigurationKeys.ChatbotBackendState, null);
        await _configurationService.SetConfiguration<string>(ConfigurationKeys.DialogEngineETag, null);
        await _configurationService.SetConfiguration<string>(ConfigurationKeys.DialogEngineGraph, null);
        await _configurationService.SetConfiguration<bool>(ConfigurationKeys.IsDaIdSyncedToPatientService, false);
        await _configurationService.SetConfiguration<bool>(ConfigurationKeys.IsConnectedToTelecareSupported, false);
        await _configurationService.SetConfiguration<bool>(ConfigurationKeys.HasConversationStarted, false);
        await _configurationService.SetConfiguration<string>(ConfigurationKeys.HaFirmwareVersion, null);
        await _configurationService.SetConfiguration(ConfigurationKeys.DigitalAssistantGUID, Guid.Empty);
        await _configurationService.SetConfiguration(ConfigurationKeys.DigitalAssistantNotificationFrequencyDays, TimeSpan.FromDays(7));
        _chatSessionService.ResetSession();
    }

    /// <inheritdoc />
    public async Task SyncDaGuidToTelecare()
    {
        // Passing true queues the GUID sync interaction on a positive result even when the pairing
        // type is not Telecare.
        await EvaluateDigitalAssistant(true);
    }

    /// <summary>
    /// Every early return before the FAPI check leaves the stored flag unchanged; only a successful
    /// evaluation can change it.
    /// </summary>
    private async Task EvaluateDigitalAssistant(bool isConnectedToTelecare = false)
    {
        if (!await IsDigitalAssistantFeatureEnabled())
        {
            _logger.LogDebug("DigitalAssistant Feature not available!");
            return;
        }

        if (HearingSystem is null)
        {
            return;
        }

        if (!AreAllHaSidesConnected())
        {
            return;
        }

        // If any side reports high performance enabled, no data is read from the devices.
        if (IsHighPerformanceEnabled())
        {
            _logger.LogDebug("[DA] Skipped read out after reconnect as high performance mode is active.");
            return;
        }

        var isFapiSupportedResult = IsFapiSupported();
        if (!isFapiSupportedResult.IsEvaluationSuccessful)
        {
            return;
        }

        // FAPI unsupported is a definite result, so false is stored and the event is raised even
        // if the flag was already false.
        if (!isFapiSupportedResult.Status)
        {
            await UpdateDigitalAssistantSupport(false);
            return;
        }

        var checkIfDaIsEnabledAndAvailable = await CheckIfDaIsEnabledAndAvailable();
        if (!checkIfDaIsEnabledAndAvailable.IsEvaluationSuccessful)
        {
            return;
        }

        // Status is true only when the URIs were handled and the devices report the assistant
        // enabled with a non-empty GUID.
        await CheckSupportStateAndNotifyAnyChanges(checkIfDaIsEnabledAndAvailable.Status, isConnectedToTelecare);
    }

    /// <summary>
    /// Writes and raises the event only when the result differs from the stored flag. For example,
    /// stored false and result true stores true, raises the event with true and records an enabled
    /// event. If both are true, nothing is written, but the Telecare sync and the enabled-event
    /// check below still run.
    /// </summary>
    private async Task CheckSupportStateAndNotifyAnyChanges(bool evaluationResult, bool isConnectedToTelecare)
    {
        var isDigitalAssistantSupported = await IsDigitalAssistantSupported();

        if (evaluationResult != isDigitalAssistantSupported)
        {
            await SetDigitalAssistantSupport(evaluationResult);
            NotifyDigitalAssistantSupportChange(evaluationResult);

            if (evaluationResult)
            {
                await NotifyDigitalAssistantEnabled();
            }
        }

        if (!evaluationResult)
        {
            return;
        }

        // Queued on every positive evaluation that is forced or comes from a Telecare pairing, not
        // only on a change.
        if (isConnectedToTelecare || _pairingTypeService.GetPairingType() == PairingType.Telecare)
        {
            await _syncInteractionService.AddInteraction(PendingChangesType.SyncDigitalAssistantGuidWithPatientService);
        }

        // Makes sure the repository holds at least one enabled event, even if the flag was already
        // true from an earlier run.
        if (!await DoesDaEnabledEventExistInInternalRepository())
        {
            await NotifyDigitalAssistantEnabled();
        }
    }

    private async Task<bool> DoesDaEnabledEventExistInInternalRepository()
    {
        // The filter matches the literal event type, which must stay identical to the one written
        // in NotifyDigitalAssistantEnabled.
        var internalEvents = await _internalDataCollection.GetEvents(internalEvent => internalEvent.EventType == "DigitalAssistant_Enabled");

        return internalEvents.Any();
    }

    private async Task NotifyDigitalAssistantEnabled()
    {
        // The payload is empty, and the timestamp comes from the injected provider, not from the
        // system clock directly.
        var internalDataCollectionEvent = new InternalDataCollectionEvent
        {
            EventType = "DigitalAssistant_Enabled",
            Payload = string.Empty,
            TimeStampUtc = _dateTimeProvider.UtcNow
        };

        await _internalDataCollection.NotifyEvent(internalDataCollectionEvent);
    }

    private void NotifyDigitalAssistantSupportChange(bool evaluationResult)
    {
        NotifyDigitalAssistantSupport?.Invoke(this,
            new DigitalAssistantSupportedEventArgs(evaluationResult));
    }

    /// <summary>
    /// Unlike CheckSupportStateAndNotifyAnyChanges, this writes and raises without comparing
    /// against the stored value.
    /// </summary>
    private async Task UpdateDigitalAssistantSupport(bool supportStatus)
    {
        await SetDigitalAssistantSupport(supportStatus);
        NotifyDigitalAssistantSupport?.Invoke(this, new DigitalAssistantSupportedEventArgs(supportStatus));
    }

    private bool IsHighPerformanceEnabled()
    {
        // Checks each side and returns true as soon as one has high performance enabled.
        return HearingSystem!.Sides.Any(s => HearingSystem.GetHighPerformanceState(s) is HighPerformanceState.Enabled);
    }

    private async Task<bool> IsDigitalAssistantFeatureEnabled()
    {
        return await GetFeatureStatus(Constants.DAFeatureKey);
    }

    /// <summary>
    /// The URIs must be stored before the assistant state is read; if storing fails, that failed
    /// result is returned as is.
    /// </summary>
    private async Task<EvaluationResult> CheckIfDaIsEnabledAndAvailable()
    {
        var hiTypeUriResult = await StoreHiTypeUri();
        if (!hiTypeUriResult.IsEvaluationSuccessful)
        {
            return hiTypeUriResult;
        }

        return await IsDaSupported();
    }

    private EvaluationResult IsFapiSupported()
    {
        try
        {
            // Support is checked on the master side only; a success yields (isSupported,
            // evaluated).
            bool isSupported = HearingSystem!.Fapi().IsSupported(HearingSystem!.MasterSide);
            return new EvaluationResult(isSupported, true);
        }
        catch (Exception ex)
        {
            // An exception means "unknown" (not evaluated), so the caller leaves the stored flag
            // alone.
            _logger.LogError($"Error when checking for FAPI support, {ex} ");
            return new EvaluationResult(false, false);
        }
    }

    private async Task<EvaluationResult> IsDaSupported()
    {
        // The connection is checked again here, after the awaited URI step.
        if (!AreAllHaSidesConnected())
        {
            _logger.LogError("Not All HA sides are connected, skipping check");
            return new EvaluationResult(false, false);
        }

        var isDaEnabled = await _digitalAssistantManager.IsDigitalAssistantEnabledAsync();
        var digitalAssistantGuid = await _digitalAssistantConfigurationManager.GetDigitalAssistantGuidAsync();

        // If either read from the hearing aids is invalid, the result is "not evaluated" rather
        // than "unsupported".
        if (!isDaEnabled.IsValid || !digitalAssistantGuid.IsValid)
        {
            _logger.LogError("Failed evaluating IsDaSupported from HA " +
                                 $"isDaEnabled :{isDaEnabled.IsValid} , " +
                                 $"digitalAssistantGuid available: {digitalAssistantGuid.IsValid}");

            return new EvaluationResult(false, false);
        }

        var isDaIdEmpty = digitalAssistantGuid.Object == Guid.Empty;

        // Example: enabled true with an empty GUID gives Active false, which is still a successful
        // evaluation and so clears the flag.
        var active = isDaEnabled.Object && !isDaIdEmpty;

        _logger.LogDebug("Check if DA is active. " +
                         $"IsDaSupported: {isDaEnabled.Object}, " +
                         $"GuidEmpty: {isDaIdEmpty}, " +
                         $"Active: {active}");

        return new EvaluationResult(active, true);
    }

    private async Task<EvaluationResult> StoreHiTypeUri()
    {
        if (!AreAllHaSidesConnected())
        {
            _logger.LogError($"Failed to store HI Info, Bluetooth not connected ");
            return new EvaluationResult(false, false);
        }

        // Zero when the configuration manager has no hearing system; the stored URIs are then not
        // read and the count stays zero.
        var numberOfHearingInstruments = _digitalAssistantConfigurationManager.HearingSystem?.Sides.Count() ?? 0;
        var numberOfStoredUris = 0;

        if (numberOfHearingInstruments > 0)
        {
            var leftHiTypeUri = await _configurationService.GetConfiguration<string>(ConfigurationKeys.LeftHiTypeUri);
            var rightHiTypeUri = await _configurationService.GetConfiguration<string>(ConfigurationKeys.RightHiTypeUri);

            if (!string.IsNullOrEmpty(leftHiTypeUri))
            {
                numberOfStoredUris++;
            }

            if (!string.IsNullOrEmpty(rightHiTypeUri))
            {
                numberOfStoredUris++;
            }
        }

        // Example: two sides with only the left URI stored gives 1 < 2, so both are rebuilt. With
        // both stored, a rebuild still happens once until _hiTypeUrisUpdated is set. With one
        // side, any one stored URI satisfies the count.
        if (numberOfStoredUris < numberOfHearingInstruments || !_hiTypeUrisUpdated)
        {
            try
            {
                // Both URIs are overwritten with whatever the manager returns, including for a
                // side that already had a stored value.
                var (leftHiTypeUri, rightHiTypeUri) = await _digitalAssistantManager.ConstructHiTypeUriAsync();
                await _configurationService.SetConfiguration(ConfigurationKeys.LeftHiTypeUri, leftHiTypeUri);
                await _configurationService.SetConfiguration(ConfigurationKeys.RightHiTypeUri, rightHiTypeUri);
                _logger.LogWithCustomDimensions(LogLevel.Debug, "Update HI Type Uris", new Dictionary<string, string>
                {
                    { "NumberOfStoredUris", $"{numberOfStoredUris}" },
                    { "NumberOfHearingInstruments", $"{numberOfHearingInstruments}" },
                    { "LeftHiTypeUri", leftHiTypeUri },
                    { "RightHiTypeUri", rightHiTypeUri }
                });
                _hiTypeUrisUpdated = true;
            }
            catch (Exception ex)
            {
                // A construction failure returns "not evaluated" and leaves _hiTypeUrisUpdated
                // unchanged, so the next run tries again.
                _logger.LogError(ex, "{Message} - Cannot evaluate HiType uri", ex.Message);
                return new EvaluationResult(false, false);
            }
        }

        // Also returned when no rebuild was needed.
        return new EvaluationResult(true, true);
    }

    private async Task SetDigitalAssistantSupport(bool isDaSupported)
    {
        await _configurationService.SetConfiguration(ConfigurationKeys.ConnectedHiReadyForDigitalAssistant, isDaSupported);
    }

    private async Task<bool> GetFeatureStatus(string featureName)
    {
        // Only FeatureStatus.Enabled counts; any other status disables the feature.
        return await _brandingService.GetFeatureStatus(featureName) is FeatureStatus.Enabled;
    }

    private bool AreAllHaSidesConnected()
    {
        // Delegates to the configuration manager, which requires every side to report Connected.
        return _digitalAssistantConfigurationManager.IsConnected;
    }
}
