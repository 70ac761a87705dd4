/*
 * Reads, writes and tracks a hearing system's mask mode over Bluetooth, keeping the last known
 * mode in _currentMode as the fallback whenever the master side cannot be read. The constructor
 * subscribes to provider and program events. When the Bluetooth hearing system is swapped,
 * handlers move from the old system to the new one, and then the enable status and the mode are
 * re-read and republished. Device-reported changes, connection changes and program changes all
 * flow through NotifyModeStateChanged into MaskModeStateChanged. A successful user write is
 * tracked and raises MaskModeStateChangedByUser instead. Reads use the master side; writes target
 * both sides at once.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Constants;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Enums;
using Component.RemoteControl.Helpers.Extensions;
using Component.RemoteControl.Helpers.EventArgs;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace Component.RemoteControl.Services;

internal class MaskService : BaseService, IMaskService
{
    #region private variables

    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly IConfigurationService _configurationService;
    private readonly IProgramService _programService;
    /// <summary>
    /// Published when the user changes program while the master side has no Bluetooth connection.
    /// </summary>
    private const MaskMode DefaultMode = MaskMode.Auto;
    /// <summary>
    /// Cached mode, starting at Off. GetAsync refreshes it on a successful read, WriteAsync on a
    /// successful write, and NotifyModeStateChanged on every publish.
    /// </summary>
    private MaskMode _currentMode = MaskMode.Off; // Set default mode as Off.

    #endregion

    #region public events

    /// <summary>
    /// Raised for device-reported changes on the master side, for refreshes after connection or
    /// hearing-system changes, and for program changes without Bluetooth.
    /// </summary>
    public event EventHandler<MaskModeChangedArgs>? MaskModeStateChanged;
    /// <summary>
    /// Raised only after a successful WriteAsync, always with Side.Undefined.
    /// </summary>
    public event EventHandler<MaskModeChangedArgs>? MaskModeStateChangedByUser;
    /// <summary>
    /// Carries the connection-based status from GetMaskEnableState, republished on hearing-system
    /// and connection changes.
    /// </summary>
    public event EventHandler<MaskEnableStatusChangedEventArgs>? MaskEnableStateChanged;

    #endregion

    /// <summary>
    /// Constructor of <see cref="MaskService"/>.
    /// </summary>
    /// <param name="hearingSystemProvider">Entry point to access bluetooth hearing system interface.</param>
    /// <param name="featureTrackingService">Component to track events</param>
    /// <param name="logger">Interface to write logs</param>
    /// <param name="configurationService">Config service</param>
    /// <param name="programService">program service instance</param>
    public MaskService(IHearingSystemProvider hearingSystemProvider,
    IFeatureTrackingService featureTrackingService,
    ILogger<MaskService> logger,
    IConfigurationService configurationService, IProgramService programService)
    : base(hearingSystemProvider, logger)
    {
        _featureTrackingService = featureTrackingService;
        _configurationService = configurationService;
        _programService = programService;
        // Bluetooth handlers attach here only if Bluetooth is already available; otherwise they
        // are attached later by OnBleHearingSystemChanged.
        RegisterToEvents();
    }

    /// <summary>
    /// Destructor of <see cref="MaskService"/>.
    /// </summary>
    ~MaskService()
    {
        UnRegisterFromEvents();
    }

    /// <inheritdoc/>
    public async Task<bool> IsFeatureSupportedAsync(CancellationToken cancellationToken)
    {
        var side = HearingSystemProvider.MasterSide;
        var programId = await _programService.GetCurrentProgramIdAsync(side, cancellationToken);

        // The configuration flag must be true and the current program must be universal, otherwise
        // false is returned without querying the device; the program id is fetched before this
        // check either way.
        if (!(await IsFeatureAvailableAsync() && programId.IsUniversal()))
        {
            Logger.LogInformation("Is Mask Mode feature supported for {ProgramId} : False", programId);
            return false;
        }

        // Without a Bluetooth connection on the master side, execution falls through and returns
        // true, so configuration plus a universal program is enough.
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var maskModeExtension = BleHearingSystem.MaskMode();

            try
            {
                var isSupported = await maskModeExtension.IsSupportedAsync(side, programId, cancellationToken);
                if (!isSupported)
                {
                    // Channel gain modification support counts as support when the primary check
                    // reports false.
                    isSupported = await maskModeExtension.IsChannelGainModificationSupportedAsync(side, programId, cancellationToken);
                }

                Logger.LogInformation("IsFeatureSupportedAsync(): Is supported {IsSupported} for side {Side} with program {ProgramId}", isSupported, side, programId);

                return isSupported;
            }
            catch (AppBaseException appBaseException)
            {
                // After a logged AppBaseException, execution falls through to the final return
                // true.
                Logger.LogError(appBaseException, "AppBaseException at IsFeatureSupportedAsync()");
            }
        }

        return true;
    }

    public async Task<MaskMode> GetAsync(CancellationToken cancellationToken)
    {
        // The mode is read from the master side only; the cached mode is returned if it is
        // disconnected, if CanGetAsync reports false, or if an AppBaseException is thrown.
        var side = HearingSystemProvider.MasterSide;
        // If master side is not connected to bluetooth then return the current mode.
        if (!HearingSystemProvider.BluetoothConnected(side))
        {
            Logger.LogInformation("GetAsync(), Bluetooth is not connected for side {Side}", side);
            return _currentMode;
        }

        var maskModeExtension = BleHearingSystem.MaskMode();

        try
        {
            var canGetState = await maskModeExtension.CanGetAsync(side, cancellationToken);
            Logger.LogInformation("GetAsync(), Side {Side} : Can Get state {CanGetState}", side, canGetState);
            if (canGetState)
            {
                var mode = await maskModeExtension.GetAsync(side, cancellationToken);
                // The cache is refreshed only from a successful device read.
                _currentMode = mode;
                Logger.LogInformation("GetAsync(), Side {Side} State is {MaskMode}", side, mode);
                return mode;
            }
        }
        catch (AppBaseException appBaseException)
        {
            Logger.LogError(appBaseException, "AppBaseException in GetAsync for side {Side}", side);
        }

        return _currentMode;
    }

    /// <inheritdoc/>
    public async Task<bool> WriteAsync(MaskMode maskMode, CancellationToken cancellationToken)
    {
        Logger.LogInformation("WriteAsync(), called with Maskmode {MaskMode}", maskMode);

        // Undefined is never written, and nothing is attempted without a Bluetooth connection.
        if (maskMode == MaskMode.Undefined || !HearingSystemProvider.BluetoothConnected())
        {
            return false;
        }
        var isWriteSuccessful = false;
        try
        {
            // One call writes both receiver sides; an AppBaseException leaves isWriteSuccessful
            // false.
            isWriteSuccessful = await BleHearingSystem.MaskMode().WriteAsync(maskMode, cancellationToken, ReceiverSide.Both);
            Logger.LogInformation("WriteAsync(), Writing mask mode {MaskMode} for side {ReceiverSide} in Ble Mode was {IsWriteSuccessful}", maskMode, ReceiverSide.Both, isWriteSuccessful);
        }
        catch (AppBaseException appBaseException)
        {
            Logger.LogError(appBaseException, "WriteAsync(), AppBaseException while writing new mode");
        }

        if (isWriteSuccessful)
        {
            // Notify user for MaskModeStateChanged event
            await TrackMaskModeData(maskMode == MaskMode.Enabled);
            _currentMode = maskMode;

            MaskModeStateChangedByUser?.Invoke(this, new MaskModeChangedArgs(Side.Undefined, maskMode));
        }

        return isWriteSuccessful;
    }

    /// <inheritdoc/>
    public async Task<ModeLimitations> CanBeEnabledAsync(CancellationToken cancellationToken)
    {
        // The list of connected sides is taken once before any await. For example, with left
        // connected returning None and right connected returning a limitation, the right side's
        // limitation is returned; with no connected side, None is returned.
        var sides = HearingSystemProvider.Sides
             .Where(side => HearingSystemProvider.BluetoothConnected(side))
             .Select(x => x)
             .ToList();

        foreach (var side in sides)
        {
            var result = await CheckModeLimitations(side, cancellationToken);

            if (result != ModeLimitations.None)
            {
                return result;
            }
        }

        return ModeLimitations.None;
    }

    /// <summary>
    /// Function to get Mask Enable status
    /// </summary>
    public MaskEnableStatus GetMaskEnableState()
    {
        // The status depends only on the Bluetooth connection, not on configuration or the current
        // program.
        if (!HearingSystemProvider.BluetoothConnected())
        {
            return MaskEnableStatus.Disable;
        }
        return MaskEnableStatus.Enable;
    }

    /// <summary>
    /// Register to mask Service events
    /// </summary>
    private void RegisterToEvents()
    {
        if (HearingSystemProvider.BluetoothAvailable)
            RegisterBluetoothEvents();

        HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        _programService.ProgramChangedByUser += OnProgramChangedByUser;
    }

    /// <summary>
    /// Unregister from mask service events
    /// </summary>
    private void UnRegisterFromEvents()
    {
        HearingSystemProvider.BleHearingSystemChanged -= OnBleHearingSystemChanged;
        _programService.ProgramChangedByUser -= OnProgramChangedByUser;
    }

    /// <summary>
    /// Register to BLE events
    /// </summary>
    private void RegisterBluetoothEvents()
    {
        // The handlers are attached to whatever system BleHearingSystem refers to at call time.
        SafeRegisterBluetoothEvents(() =>
        {
            BleHearingSystem.MaskMode().Changed += OnMaskModeChanged;
            BleHearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStateChanged;
        });
    }

    /// <summary>
    /// Unregister BLE events
    /// </summary>
    /// <param name="bleHearingSystem">ble hearing system</param>
    private void UnRegisterBluetoothEvents(IHearingSystem bleHearingSystem)
    {
        // Detaches from the passed system rather than the current one, so the replaced hearing
        // system loses these handlers after a swap.
        SafeUnregisterBluetoothEvents(() =>
        {
            bleHearingSystem.MaskMode().Changed -= OnMaskModeChanged;
            bleHearingSystem.DeviceState().ConnectionStatusChanged -= OnConnectionStateChanged;
        });
    }

    /// <summary>
    /// Function to publish mask mode state changed
    /// </summary>
    /// <param name="maskMode">mask mode</param>
    /// <param name="side">Device side</param>
    private void NotifyModeStateChanged(MaskMode maskMode, Side side = Side.Undefined)
    {
        // The cache is updated before subscribers are notified.
        _currentMode = maskMode;
        MaskModeStateChanged?.Invoke(this, new MaskModeChangedArgs(side, maskMode));
    }

    private async void OnBleHearingSystemChanged(object? sender, BleHearingSystemChangedEventArgs args)
    {
        Logger.LogInformation("OnBleHearingSystemChanged() : Hearing system changed to {NewHearingSystem}", args.NewHearingSystem?.ToString());
        // A null new system means Bluetooth was removed: the old system is detached and no refresh
        // follows; this path expects OldHearingSystem to be non-null.
        if (args.NewHearingSystem == null)
        {
            UnRegisterBluetoothEvents(args.OldHearingSystem!);
            return;
        }
        if (args.OldHearingSystem != null)
        {
            UnRegisterBluetoothEvents(args.OldHearingSystem);
        }

        // Order matters: handlers attach to the new system first, then the enable status is
        // published, then the mode is read from the new system and published.
        RegisterBluetoothEvents();
        FetchAndUpdateMaskEnableState();
        await FetchAndUpdateMaskModeState();
    }

    private void OnProgramChangedByUser(object? sender, ProgramInfoChangedArgs args)
    {
        // With the master side connected over Bluetooth, the program change is ignored here and
        // the mode is not reset.
        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
            return;

        Logger.LogInformation("OnProgramChangedByUser, Program: {ProgramId}", args.ProgramId);

        //Notify the _currentMode value in UI as default (Auto)
        //Set Side to Undefined. It is used in Maskmode only in Bluetooth. but in this case it is In program changed - Analog mode.
        NotifyModeStateChanged(DefaultMode, Side.Undefined);
    }

    private Task<bool> IsFeatureAvailableAsync()
    {
        // The feature flag comes from configuration, not from the device.
        return _configurationService.GetConfiguration<bool>(RcConfigurationKeys.IsMaskModeFeatureAvailable);
    }

    private void FetchAndUpdateMaskEnableState()
    {
        var status = GetMaskEnableState();
        MaskEnableStateChanged?.Invoke(this, new MaskEnableStatusChangedEventArgs(status));
    }

    private async void OnConnectionStateChanged(object? sender, ConnectionStatusChangedArgs e)
    {
        Logger.LogInformation("OnConnectionStateChanged() : Connection status changed to {ConnectionStatus} for side {Side}", e.ConnectionStatus, e.Side);

        // The enable status is republished for a connection change on any side, but the mode is
        // re-read only when the master side changes.
        FetchAndUpdateMaskEnableState();

        if (e.Side == HearingSystemProvider.MasterSide)
            await FetchAndUpdateMaskModeState();
    }

    private async Task FetchAndUpdateMaskModeState()
    {
        // No cancellation token is used, so the read cannot be cancelled; whether it returns a
        // fresh or cached mode, the result is published with Side.Undefined.
        var mode = await GetAsync(CancellationToken.None);
        NotifyModeStateChanged(mode, Side.Undefined);
    }

    private Task TrackMaskModeData(bool isMaskModeEnabled)
    {
        // One anonymous "RCChange" event is sent, carrying a single boolean property.
        var dataTrackingEvent = new DataTrackingEvent("RCChange");
        dataTrackingEvent.Add("MaskModeEnabled", isMaskModeEnabled);
        return _featureTrackingService.TrackEvent(DataTrackingContext.Anonymous, dataTrackingEvent);
    }

    private void OnMaskModeChanged(object? sender, MaskModeChangedArgs args)
    {
        Logger.LogInformation("OnMaskModeChanged() : MaskMode changed to {MaskMode} for Side {Side}", args.Mode, args.Side);

        // Changes reported for the non-master side are logged but neither cached nor published.
        if (BleHearingSystem.MasterSide == args.Side)
        {
            NotifyModeStateChanged(args.Mode, args.Side);
        }
    }


    private async Task<ModeLimitations> CheckModeLimitations(Side side, CancellationToken cancellationToken)
    {
        // Asks the current Bluetooth hearing system for this side's limitation; the result is
        // logged and returned unchanged to CanBeEnabledAsync.
        var result = await BleHearingSystem.MaskMode().CanBeEnabledAsync(side, cancellationToken);

        Logger.LogInformation("CanBeEnabledAsync(),Side : {Side} ModeLimitation : {ModeLimitation}",
            side, result);

        return result;
    }
}
