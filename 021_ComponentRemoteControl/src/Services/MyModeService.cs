/*
 * Reads, writes and follows a temporary hearing-instrument setting on the hearing system.
 * Bluetooth is used for sides that are Bluetooth connected, and the acoustic path is used for the
 * others. The last known value is cached in _currentSetting. Successful writes, Bluetooth change
 * notifications and user changes to program, SLNF or zoom all update that cache, and GetAsync
 * falls back to it. Subscriptions to those sources are made in the constructor and removed in the
 * finalizer, and the Bluetooth settings subscription is moved whenever the Bluetooth hearing
 * system is replaced. A favourite mode is stored in configuration and announced through
 * FavoriteModeChanged.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Constants;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Exceptions;
using Component.RemoteControl.Helpers.Extensions;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using Component.RemoteControl.Helpers.EventArgs;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using EventArgs = System.EventArgs;
using IHearingSystem = RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem;

namespace Component.RemoteControl.Services;

internal class MyModeService : BaseService, IMyModeService
{
    private readonly IProgramService _programService;
    private readonly IConfigurationService _configurationService;
    private readonly ISideLookNarrowFocusService _slnfService;
    private readonly IIntelliZoomService _intelliZoomService;
    private readonly IFeatureTrackingService _featureTrackingService;

    /// <summary>
    /// Initial cached value, and the value reported after a program, SLNF or zoom change while the
    /// master side is not Bluetooth connected.
    /// </summary>
    private const TemporaryHearingInstrumentSetting DefaultSetting = TemporaryHearingInstrumentSetting.Off;
    /// <summary>
    /// Last known setting, returned by GetAsync when no Bluetooth read is made or the read throws
    /// an AppBaseException.
    /// </summary>
    private TemporaryHearingInstrumentSetting _currentSetting = DefaultSetting;

    /// <summary>
    /// StateChanged reports changes coming from the device or from the dependent features, while
    /// ChangedByUser is raised only after a successful WriteAsync; both carry Side.None because the
    /// value is treated as system-wide.
    /// </summary>
    public event EventHandler<TemporaryHearingInstrumentSettingsChangedArgs>? StateChanged;
    public event EventHandler<TemporaryHearingInstrumentSettingsChangedArgs>? ChangedByUser;
    public event EventHandler<FavoriteModeChangedEventArgs>? FavoriteModeChanged;

    public MyModeService(
        IHearingSystemProvider hearingSystemProvider,
        IProgramService programService,
        ILogger<MyModeService> logger,
        IConfigurationService configurationService,
        ISideLookNarrowFocusService slnfService,
        IIntelliZoomService intelliZoomService,
        IFeatureTrackingService featureTrackingService)
        : base(hearingSystemProvider, logger)
    {
        _programService = programService;
        _configurationService = configurationService;
        _slnfService = slnfService;
        _intelliZoomService = intelliZoomService;
        _featureTrackingService = featureTrackingService;
        // Subscribing here means program, SLNF, zoom and Bluetooth-system changes are observed
        // from construction onward.
        RegisterToEvents();
    }

    ~MyModeService()
    {
        // Detaches the handlers that RegisterToEvents attached to the provider and the three
        // services.
        UnRegisterFromEvents();
    }
    
    public async Task<bool> IsFeatureSupportedAsync(CancellationToken cancellationToken)
    {
        // A configuration flag gates the feature before any device or program is queried.
        var isFeatureAvailable = await IsFeatureAvailableAsync();
        if (!isFeatureAvailable)
        {
            Logger.LogInformation("My mode feature is not available.");
            return false;
        }

        // Support is judged only on the master side and its current program.
        var side = HearingSystemProvider.MasterSide;
        try
        {
            if (cancellationToken.IsCancellationRequested)
            {
                return false;
            }
            var programId = await _programService.GetCurrentProgramIdAsync(side, cancellationToken);
            bool isFeatureSupported;

            // Over Bluetooth the device is asked directly, and for a universal program the answer
            // is stored in configuration so it can be answered later without Bluetooth. Example:
            // connected, universal program, device says true, so true is stored; after falling
            // back to acoustic with a universal program, true is read back.
            if (HearingSystemProvider.BluetoothConnected(side))
            {
                isFeatureSupported = await BleHearingSystem.TemporaryHearingInstrumentSettings().IsSupportedAsync(side, programId, cancellationToken);
                Logger.LogInformation("IsFeatureSupportedAsync for {ProgramId}, {Side} - {IsFeatureSupported} in Ble", programId, side, isFeatureSupported);
                if (programId.IsUniversal())
                {
                    await _configurationService.SetConfiguration(InternalConfigurationKeys.IsMyModeSupportedForUniversal, isFeatureSupported);
                }
            }
            else if (!programId.IsUniversal())
            {
                // Without Bluetooth, no stored answer exists for non-universal programs, so they
                // are reported unsupported.
                isFeatureSupported = false;
            }
            else
            {
                isFeatureSupported = await _configurationService.GetConfiguration<bool>(InternalConfigurationKeys.IsMyModeSupportedForUniversal);
            }
            
            Logger.LogInformation("IsFeatureSupportedAsync | Program : {ProgramId}, feature supported {IsFeatureSupported}", programId, isFeatureSupported);
            return isFeatureSupported;
        }
        catch (AppBaseException ex)
        {
            // Only AppBaseException is turned into false here; other exceptions reach the caller.
            Logger.LogError(ex, "AppBaseException at MyModeService- IsFeatureSupportedAsync()");
        }

        return false;
    }
    private Task<bool> IsFeatureAvailableAsync()
    {
        return _configurationService.GetConfiguration<bool>(RcConfigurationKeys.IsMyModeFeatureAvailable);
    }

    public async Task<TemporaryHearingInstrumentSetting> GetAsync(Side side, CancellationToken cancellationToken)
    {
        try
        {
            // Only the Bluetooth path reads from the device; otherwise the cached value is
            // returned.
            if (HearingSystemProvider.BluetoothConnected(side))
            {
                var  hearingInstrumentSetting = await BleHearingSystem.TemporaryHearingInstrumentSettings().GetAsync(side, cancellationToken);
                Logger.LogInformation("GetAsync called for Side {Side}, with value {HearingInstrumentSetting} for BLE.", side, hearingInstrumentSetting);
                // Caching the read keeps later fallbacks at the latest device value.
                _currentSetting = hearingInstrumentSetting;
                return hearingInstrumentSetting;
            }
        }
        catch (AppBaseException ex)
        {
            Logger.LogError(ex, "AppBaseException : GetAsync()");
        }

        return _currentSetting;
    }

    public async Task<bool> WriteAsync(TemporaryHearingInstrumentSetting hearingInstrumentSetting,
        CancellationToken cancellationToken)
    {
        Logger.LogInformation("WriteAsync(), called with hearingInstrumentSetting {HearingInstrumentSetting}", hearingInstrumentSetting);
        bool result;

        // One flag per side, in the order of HearingSystemProvider.Sides.
        var connectedSides = HearingSystemProvider.Sides
            .Select(side => HearingSystemProvider.BluetoothConnected(side))
            .ToList();

        // Three cases: all sides Bluetooth gives one write to both, none gives one acoustic write
        // to both or a throw, and a mix writes side by side. An empty Sides list makes TrueForAll
        // true, so it takes the Bluetooth branch.
        if (connectedSides.TrueForAll(x => x))
        {
            result = await BleHearingSystem.TemporaryHearingInstrumentSettings().WriteAsync(hearingInstrumentSetting,
                cancellationToken, ReceiverSide.Both);

            Logger.LogInformation(
                "WriteAsync(), Writing hearingInstrumentSetting {HearingInstrumentSetting} for side {Side} in Ble Mode was {Result}",
                hearingInstrumentSetting, ReceiverSide.Both, result);
        }
        else if (connectedSides.TrueForAll(x => !x))
        {
            if (HearingSystemProvider.AcousticAvailable)
            {
                result = await ArcHearingSystem.TemporaryHearingInstrumentSettings().WriteAsync(hearingInstrumentSetting,
                    cancellationToken, ReceiverSide.Both);
                Logger.LogInformation("WriteAsync(), Writing hearingInstrumentSetting {HearingInstrumentSetting} for side {Side} in Arc Mode was {Result}",
                    hearingInstrumentSetting, ReceiverSide.Both, result);
            }
            else
            {
                // The exception leaves WriteAsync, so the cache is not updated and ChangedByUser
                // is not raised.
                throw new HearingSystemNotAvailableException("Hearing system not available");
            }
        }
        else
        {
            // Mixed connection: every side is written concurrently through the per-side overload,
            // and the result is true if any side succeeded. Example: left over Bluetooth returns
            // true, right over acoustic returns false, so the result is true. A throw from any
            // side faults Task.WhenAll.
            result = Array.Exists(await Task.WhenAll(HearingSystemProvider.Sides
                    .Select(side => WriteAsync(hearingInstrumentSetting, side, cancellationToken))
                    .ToList()), x => x);
        }
        
        Logger.LogInformation("WriteAsync(), called with hearingInstrumentSetting {HearingInstrumentSetting}, was {Result}", hearingInstrumentSetting, result);
        
        if(result)
        {
            // The cache is set before tracking because TrackMyModeSelection reads _currentSetting
            // rather than the argument.
            _currentSetting = hearingInstrumentSetting;
            TrackMyModeSelection();
            ChangedByUser?.Invoke(this, new TemporaryHearingInstrumentSettingsChangedArgs(Side.None, hearingInstrumentSetting));
        }
        return result;
    }

    public async Task SetFavoriteMode(TemporaryHearingInstrumentSetting hearingInstrumentSetting)
    {
        // Stored before the event is raised, so handlers calling GetFavoriteMode see the new
        // value.
        await _configurationService.SetConfiguration(InternalConfigurationKeys.FavouriteMode, hearingInstrumentSetting);
        FavoriteModeChanged?.Invoke(this, new FavoriteModeChangedEventArgs(hearingInstrumentSetting));
    }

    public async Task<TemporaryHearingInstrumentSetting> GetFavoriteMode()
    {
        // With nothing stored, OffUser is returned, which is a different value from DefaultSetting
        // (Off).
        return await _configurationService.ContainsConfiguration<TemporaryHearingInstrumentSetting>(InternalConfigurationKeys.FavouriteMode) ?
            await _configurationService.GetConfiguration<TemporaryHearingInstrumentSetting>(InternalConfigurationKeys.FavouriteMode) :
            TemporaryHearingInstrumentSetting.OffUser;
    }

    public async Task<ModeLimitations> CanBeEnabledAsync(CancellationToken cancellationToken)
    {
        // Only Bluetooth-connected sides are checked, so with none connected the result is None.
        var sides = HearingSystemProvider.Sides
            .Where(side => HearingSystemProvider.BluetoothConnected(side))
            .Select(x => x).ToList();
        
        // Sides are checked in order, and the first side with a limitation decides; the remaining
        // sides are not queried.
        foreach (var side in sides)
        {
            var limitationsOnSide = await CheckModeLimitations(side, cancellationToken);
            if (limitationsOnSide != ModeLimitations.None)
            {
                return limitationsOnSide;
            }
        }
        
        return ModeLimitations.None;
    }

    /// <summary>
    /// Per-side write: Bluetooth if that side is connected, otherwise acoustic for that side,
    /// otherwise it throws.
    /// </summary>
    private async Task<bool> WriteAsync(TemporaryHearingInstrumentSetting hearingInstrumentSetting, Side side, CancellationToken cancellationToken)
    {
        bool result;

        if (HearingSystemProvider.BluetoothConnected(side))
        {
            result = await BleHearingSystem.TemporaryHearingInstrumentSettings().WriteAsync(hearingInstrumentSetting, cancellationToken, side.ToReceiverSide());
            Logger.LogInformation("WriteAsync(), Writing hearingInstrumentSetting {HearingInstrumentSetting} for side {Side} in Ble Mode was {Result}", hearingInstrumentSetting, side, result);
            return result;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            result = await ArcHearingSystem.TemporaryHearingInstrumentSettings().WriteAsync(hearingInstrumentSetting, cancellationToken, side.ToReceiverSide());
            Logger.LogInformation("WriteAsync(), Writing hearingInstrumentSetting {HearingInstrumentSetting} for side {Side} in Arc Mode was {Result}", hearingInstrumentSetting, side, result);
            return result;
        }
        else
        {
            throw new HearingSystemNotAvailableException("Hearing system not available");
        }
    }

    private void RegisterToEvents()
    {
        // The settings subscription is made now only if Bluetooth is available; otherwise
        // OnBleHearingSystemChanged adds it when a system appears.
        if (HearingSystemProvider.BluetoothAvailable)
        {
            RegisterBluetoothEvents();
        }

        HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        _programService.ProgramChangedByUser += OnProgramChangedByUser;
        _slnfService.ChangedByUser += OnSlnfChangedByUser;
        _intelliZoomService.ChangedByUser += OnIntellizoomChangedByUser;
    }
    private void UnRegisterFromEvents()
    {
        HearingSystemProvider.BleHearingSystemChanged -= OnBleHearingSystemChanged;
        _programService.ProgramChangedByUser -= OnProgramChangedByUser;
        _slnfService.ChangedByUser -= OnSlnfChangedByUser;
        _intelliZoomService.ChangedByUser -= OnIntellizoomChangedByUser;
    }
    private void OnBleHearingSystemChanged(object? sender, BleHearingSystemChangedEventArgs args)
    {
        var newSystem = args.NewHearingSystem?.ToString();
        Logger.LogInformation("OnBleHearingSystemChanged() : Hearing system changed to {HearingSystem}", newSystem);

        // When the system is removed, the handler is detached from the old one. When it is
        // replaced, the old one (if any) is detached before attaching through BleHearingSystem, so
        // the handler is not left on a stale instance.
        if (args.NewHearingSystem is null)
        {
            UnRegisterBluetoothEvents(args.OldHearingSystem);
        }
        else
        {
            if (args.OldHearingSystem != null)
            {
                UnRegisterBluetoothEvents(args.OldHearingSystem);
            }

            RegisterBluetoothEvents();
        }
    }

    private void RegisterBluetoothEvents()
    {
        SafeRegisterBluetoothEvents(() =>
        {
            BleHearingSystem.TemporaryHearingInstrumentSettings().Changed += OnSettingsChanged;
        });
    }
    private void UnRegisterBluetoothEvents(IHearingSystem bleHearingSystem)
    {
        // Uses the instance passed in rather than BleHearingSystem, so the handler is removed from
        // the system named in the change event.
        SafeUnregisterBluetoothEvents(() =>
        {
            bleHearingSystem.TemporaryHearingInstrumentSettings().Changed -= OnSettingsChanged;
        });
    }
    
    private void OnSettingsChanged(object? sender, TemporaryHearingInstrumentSettingsChangedArgs args)
    {
        Logger.LogInformation("OnSettingsChanged : Side: {Side} Value: {SettingsChanged}",
            args.Side, args.Value);

        // Notifications from the non-master side are ignored, so StateChanged follows the master
        // side only.
        if (BleHearingSystem.MasterSide != args.Side)
        {
            return;
        }

        NotifySettingChanged(args.Value);
    }
    
    private void NotifySettingChanged(TemporaryHearingInstrumentSetting hearingInstrumentSetting)
    {
        // The cache is updated before raising the event, so handlers that call GetAsync without
        // Bluetooth get the new value.
        _currentSetting = hearingInstrumentSetting;
        StateChanged?.Invoke(this, new TemporaryHearingInstrumentSettingsChangedArgs(Side.None, hearingInstrumentSetting));
    }
    
    /// <summary>
    /// Note: For a my-mode change while connected to Arc. The my-mode behaves as an extension of the hearing program. 
    /// If the change in program/slnf/zoom moves the My-Mode to a state which is not its default, then
    /// NotifySettingChanged should be invoked to change the state in AppShell.
    /// In this case My-Mode should have the default value Off.
    /// If the program change also removes the My-Mode the NotifySettingChanged should be invoked to set the default value, Off.
    /// </summary>
    private void OnProgramChangedByUser(object? sender, ProgramInfoChangedArgs e)
    {
        // While the master side is on Bluetooth, the state arrives through OnSettingsChanged
        // instead, so this handler does nothing.
        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return;
        }

        Logger.LogInformation("OnProgramChangedByUser, Program: {ProgramId} ", e.ProgramId);
        NotifySettingChanged(DefaultSetting);
    }

    /// <summary>
    /// Same rule as OnProgramChangedByUser, applied to SLNF changes: only without Bluetooth on the
    /// master side is the setting reset to DefaultSetting.
    /// </summary>
    private void OnSlnfChangedByUser(object? sender, SlnfChangedArgs args)
    {
        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return;
        }

        Logger.LogInformation("OnSlnfChangedByUser, Slnf: {Slnf} ", args.Value);
        NotifySettingChanged(DefaultSetting);
    }

    /// <summary>
    /// Same rule as OnProgramChangedByUser, applied to IntelliZoom changes.
    /// </summary>
    private void OnIntellizoomChangedByUser(object? sender, IntelliZoomChangedArgs args)
    {
        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return;
        }

        Logger.LogInformation("OnIntellizoomChangedByUser, IntelliZoom: {IntelliZoom} ", args.Position);
        NotifySettingChanged(DefaultSetting);
    }
    
    private void TrackMyModeSelection()
    {
            // Records the cached setting's name under MyModeOption, so it must run after
            // _currentSetting is updated.
            var myModeEvent = new DataTrackingEvent("MyMode");
            myModeEvent.Add("MyModeOption", _currentSetting.ToString());
            _featureTrackingService.TrackEvent(DataTrackingContext.LoggingPermission, myModeEvent);
    }
    
    private async Task<ModeLimitations> CheckModeLimitations(Side side, CancellationToken cancellationToken)
    {
        // Queries through the Bluetooth system; CanBeEnabledAsync passes only Bluetooth-connected
        // sides here.
        var result = await BleHearingSystem.TemporaryHearingInstrumentSettings().CanBeEnabledAsync(side, cancellationToken);
        Logger.LogInformation("CanBeEnabledAsync(),Side : {Side} ModeLimitation : {ModeLimitation}",side, result);

        return result;
    }
    
}
