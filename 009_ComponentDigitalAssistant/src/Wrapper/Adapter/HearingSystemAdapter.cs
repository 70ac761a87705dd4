/*
 * Exposes digital-assistant operations on the connected hearing system, forwarding most calls to
 * the digital assistant manager and turning its Maybe results into plain values. Reads that go
 * through GetValue set DidErrorOccurOnLastDeviceAccess, which holds only the outcome of the latest
 * such read, so it has to be checked right after each one. Connection state and the hearing system
 * object come from the configuration manager, and device reads target the master side. The
 * firmware version is kept in configuration: reads prefer the stored value, and each switch to
 * Connected re-reads it from the device and stores it when the read succeeded.
 */
using System;
using System.Threading.Tasks;
using Component.Consent.Abstraction;
using Component.Contracts;
using Component.DigitalAssistant.Configuration.DigitalAssistant;
using Component.DigitalAssistant.Exceptions;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Component.DigitalAssistant.Structs;
using Component.DigitalAssistant.Utils;
using Component.DigitalAssistant.Wrapper.Model;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Wellbeing.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.DigitalAssistant.Wrapper.Adapter;

public class HearingSystemAdapter : IHearingSystemAdapter
{
    private readonly IDigitalAssistantConfigurationManager _digitalAssistantConfigurationManager;
    private readonly ILoggerProvider _loggerProvider;
    private readonly ILogger _logger;
    private readonly IConfigurationService _configurationService;
    private readonly IAppContextInformationService _appContextInformationService;
    private readonly IConnectionStateProvider _connectionStateProvider;
    private readonly IDigitalAssistantManager _digitalAssistantManager;
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly ITaskService _taskService;

    public bool IsConnected => _digitalAssistantConfigurationManager.IsConnected;
    public IHearingSystem HearingSystem => _digitalAssistantConfigurationManager.HearingSystem;
    /// <summary>
    /// Public and settable; each GetValue call resets it to false and may set it to true, so reads
    /// that bypass GetValue (streaming source, GUID) never change it.
    /// </summary>
    public bool DidErrorOccurOnLastDeviceAccess { get; set; }
    
    public HearingSystemAdapter(IDigitalAssistantManager digitalAssistantManager,
        IDigitalAssistantConfigurationManager digitalAssistantConfigurationManager,
        ILoggerProvider loggerProvider, IConfigurationService configurationService,
        IAppContextInformationService appContextInformationService,
        IConnectionStateProvider connectionStateProvider,
        IFeatureTrackingService featureTrackingService,
        ITaskService taskService)
    {
        _digitalAssistantManager = digitalAssistantManager;
        _digitalAssistantConfigurationManager = digitalAssistantConfigurationManager;
        _loggerProvider = loggerProvider;
        // The provider is kept as well because PerformanceLogger instances are created per call
        // from it.
        _logger = loggerProvider.CreateLogger(nameof(HearingSystemAdapter));
        _configurationService = configurationService;
        _appContextInformationService = appContextInformationService;
        _connectionStateProvider = connectionStateProvider;
        // Subscribing here starts firmware version syncing for every connection change from
        // construction on; the handler itself filters for Connected.
        _connectionStateProvider.ConnectionStateChanged += OnConnectionStateChanged;
        _featureTrackingService = featureTrackingService;
        _taskService = taskService;
    }

    public async Task<bool> ResetUserConfigurableFeaturesToDefaultAsync()
    {        
        // This scope spans the whole method, including GetValue, on top of the one EnableLogging
        // opens under the caller's name.
        using var log = new PerformanceLogger(_loggerProvider, "ResetUserConfigurableFeaturesToDefault", _featureTrackingService, _taskService);
        Maybe<bool> result = await EnableLogging(() => _digitalAssistantManager.ResetUserConfigurableFeaturesToDefaultAsync());
        return GetValue(result);
    }
    
    public async Task<bool> SetDigitalAssistantWasChangedAsync()
    {
        Maybe<bool> result = await EnableLogging(() => _digitalAssistantManager.SetDigitalAssistantWasChangedAsync());
        return GetValue(result);
    }

    public async Task<bool> SetDigitalAssistantActorSettingsAsync(ActorSettings actorSettings)
    {
        var result = await EnableLogging(() => _digitalAssistantManager.SetDigitalAssistantActorSettingsAsync(actorSettings));
        var setResult = GetValue(result);

        // The cached copy is touched only after the device write reports success; an exception
        // from re-reading context information in UpdateCachedActorSettings propagates out of this
        // method even though the write succeeded.
        if(setResult)
        {
            await UpdateCachedActorSettings(actorSettings);
        }

        return setResult;
    }

    public async Task<ContextInformation> GetContextInformationAsync()
    {
        Maybe<HearingSystemValue<RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models.DigitalAssistantContextInformationDto>> contextInformationResult = await EnableLogging(() => _digitalAssistantManager.GetDigitalAssistantContextInformationAsync());
        HearingSystemValue<RENBEVIA.Foundation.Bluetooth.DigitalAssistant.Abstractions.Models.DigitalAssistantContextInformationDto> contextInformation = GetValue(contextInformationResult);
        // The flag is checked after each read because the next GetValue resets it; a single check
        // at the end would miss a failed first read.
        if (DidErrorOccurOnLastDeviceAccess)
        {
            throw new DigitalAssistantBaseException("Failed to read context info from Fapi");
        }
        
        Maybe<DigitalAssistantFitPacketDto> fitPacketResult = await EnableLogging(() => _digitalAssistantManager.GetDigitalAssistantFitPacketInformationAsync());
        DigitalAssistantFitPacketDto fitPacketInfoDto = GetValue(fitPacketResult);
        if (DidErrorOccurOnLastDeviceAccess)
        {
            throw new DigitalAssistantBaseException("Failed to read fit packet information from Fapi");
        }

        return ContextInformationMapper.MapFrom(contextInformation, fitPacketInfoDto, _appContextInformationService);
    }

    /// <summary>
    /// Wraps a manager call in a PerformanceLogger named after the calling method via
    /// CallerMemberName and returns the call's task unchanged, adding no error handling.
    /// </summary>
    private Task<T> EnableLogging<T>(Func<Task<T>> performAction,
        [System.Runtime.CompilerServices.CallerMemberName] string callerName = "")
    {
        using var log = new PerformanceLogger(_loggerProvider, callerName, _featureTrackingService, _taskService);
        
        return performAction.Invoke();
    }

    private T GetValue<T>(Maybe<T> value, [System.Runtime.CompilerServices.CallerMemberName] string callerName = "")
    {
        // The reset comes first so a successful read clears a failure left by an earlier call; the
        // flag turns true only if Helpers.GetValue invokes the callback.
        DidErrorOccurOnLastDeviceAccess = false;
        return Helpers.GetValue(value, () => DidErrorOccurOnLastDeviceAccess = true, callerName, _logger);
    }

    private async Task UpdateCachedActorSettings(ActorSettings actorSettings)
    {
        // Re-reads context information, which can throw; a null HiSettingsContext or ActorSettings
        // leaves nothing to update.
        var cachedSettings = (await GetContextInformationAsync()).HiSettingsContext?.ActorSettings;
        if(cachedSettings is null)
        {
            return;
        }
        
        // Each field is replaced only when the new settings supply it: a null OwnVoiceStrength
        // keeps the cached value, while a non-null CBFS_GainOffsets overwrites it.
        cachedSettings.CBFS_GainOffsets = actorSettings.CBFS_GainOffsets ?? cachedSettings.CBFS_GainOffsets;
        cachedSettings.CBFS_CR1Offsets = actorSettings.CBFS_CR1Offsets ?? cachedSettings.CBFS_CR1Offsets;
        cachedSettings.CBFS_CR2Offsets = actorSettings.CBFS_CR2Offsets ?? cachedSettings.CBFS_CR2Offsets;
        cachedSettings.OwnVoiceStrength = actorSettings.OwnVoiceStrength ?? cachedSettings.OwnVoiceStrength;
        cachedSettings.NaturalFocusStrength = actorSettings.NaturalFocusStrength ?? cachedSettings.NaturalFocusStrength;
    }

    public async Task ResetHearingProgramToDefault()
    {
        var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
        // Without a hearing system the reset is skipped with only a log entry, so callers get no
        // failure signal.
        if (hearingSystem == null)
        {
            _logger.LogError("Failed to reset hearing program to default as HIs are not connected.");
            return;
        }

        try
        {
            var currentProgramId = await hearingSystem.Program().GetAsync(hearingSystem.MasterSide);
            // The reset is sent only when the master side's current program differs from
            // default(ProgramId); exceptions from the read or the reset are logged and swallowed.
            if (currentProgramId != default(ProgramId))
            {
                await _digitalAssistantManager.ResetHearingProgramToDefaultAsync();
            }
        }
        catch (Exception e)
        {
            _logger.LogError("{Message} - Failed to reset hearing program to default", e.Message);
        }
    }

    public async Task<StreamingSource> GetStreamingSource()
    {
        Maybe<StreamingSource> streamingSourceResult = await EnableLogging(() => _digitalAssistantManager.GetStreamingSourceAsync());
        // Bypasses GetValue, so the error flag is untouched; an invalid result maps to
        // StreamingSource.Unknown.
        return streamingSourceResult.IsValid ? streamingSourceResult.Object : StreamingSource.Unknown;
    }

    public Task<AppContextInformation> GetAppContextInformationAsync()
    {
        // A synchronous lookup wrapped in a completed task to fit the async interface.
        var applicationContextInformation = _appContextInformationService.GetAppContextInformation();
        _logger.LogDebug($"Read App Context AppVersion: {applicationContextInformation.AppVersion}");
        return Task.FromResult(applicationContextInformation);
    }

    public async Task<string?> GetDigitalAssistantGuidAsync()
    {
        var maybe = await _digitalAssistantManager.GetDigitalAssistantIdAsync();
        // Neither logged through EnableLogging nor passed to GetValue; an invalid result yields
        // null.
        return maybe.IsValid ? maybe.Object.ToString() : null;
    }

    public async Task<int> GetBatteryLevelAsync()
    {
        // -1 marks the disconnected case; when connected, a failing battery read is not caught
        // here and reaches the caller.
        if (!_digitalAssistantConfigurationManager.IsConnected)
        {
            _logger.LogError("Failed to get battery level as HIs are not connected.");
            return -1; // no device available
        }

        var hearingSystem = _digitalAssistantConfigurationManager.HearingSystem;
        var batteryLevel = await hearingSystem.Battery().GetBatteryLevelAsync(hearingSystem.MasterSide);
        return batteryLevel.Percentage;
    }

    public async Task<string?> GetFirmwareVersion()
    {
        // Any non-empty stored value is returned without touching the device.
        var firmwareVersionInConfig = await _configurationService.GetConfiguration<string>(ConfigurationKeys.HaFirmwareVersion);
        if (!string.IsNullOrEmpty(firmwareVersionInConfig))
        {
            return firmwareVersionInConfig;
        }
        
        var firmwareInHas = await GetFirmwareVersionFromHas();
        if (firmwareInHas != new System.Version(0, 0, 0, 0).ToString())
        {
            await _configurationService.SetConfiguration(ConfigurationKeys.HaFirmwareVersion, firmwareInHas);
        }
            
        return firmwareInHas;
    }

    private async Task<string> GetFirmwareVersionFromHas()
    {
        try
        {
            var ruleSetVersion = await HearingSystem.RuleSetVersion().GetAsync(HearingSystem.MasterSide, System.Threading.CancellationToken.None);
            return ruleSetVersion.ToString();
        }
        catch (Exception exception)
        {
            _logger.LogError("Failed to read firmware version, " + exception.Message);
            return new System.Version(0, 0, 0, 0).ToString();
        }
    }
    
    /// <summary>
    /// Async void because it is an event handler: the raiser cannot await it, and exceptions from
    /// the configuration calls are not caught here.
    /// </summary>
    private async void OnConnectionStateChanged(object sender, ConnectionStateEventArgs e)
    {
        if (e.ConnectionState != HearingAidConnection.Abstractions.ConnectionState.Connected)
        {
            return;
        }
        
        var storedFirmwareVersion = await _configurationService.GetConfiguration<string>(ConfigurationKeys.HaFirmwareVersion);
            
        // The version is always read from the device on connect. If the read succeeded, it is
        // stored whenever nothing is stored yet or when it differs from the stored value.
        var firmwareInHas = await GetFirmwareVersionFromHas();
        // A failed read leaves the stored version as it is instead of overwriting it with the
        // failure string.
        if (firmwareInHas == new System.Version(0, 0, 0, 0).ToString())
        {
            return;
        }
        if (string.IsNullOrEmpty(storedFirmwareVersion))
        {
            await _configurationService.SetConfiguration(ConfigurationKeys.HaFirmwareVersion, firmwareInHas);
        }
            
        if (firmwareInHas != storedFirmwareVersion)
        {
            await _configurationService.SetConfiguration(ConfigurationKeys.HaFirmwareVersion, firmwareInHas);
        }
    }
}
