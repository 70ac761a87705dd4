/*
 * Keeps one BabyBoomer mode value for the hearing system, reading it from and writing it to the
 * hearing aids over Bluetooth or the acoustic path, with a cached copy in _currentState that reads
 * fall back on. The public WriteAsync picks the path from which sides are Bluetooth-connected; on
 * success it tracks the value, updates the cache and raises ChangedByUser. The constructor
 * subscribes to Bluetooth mode and streaming events and to user changes of SLNF, IntelliZoom and
 * program. Without a Bluetooth link on the master side, those user changes report the mode as Off
 * through StateChanged. When streaming starts and the feature is supported, the current mode is
 * saved and switched off, and when streaming stops the saved mode is written back.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Component.Branding;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Models;
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using ModeLimitations = RENBEVIA.Foundation.Bluetooth.Abstractions.Models.ModeLimitations;
using Component.RemoteControl.Constants;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Exceptions;
using Component.RemoteControl.Helpers.Extensions;


namespace Component.RemoteControl.Services;

internal class BabyBoomerService : BaseService, IBabyBoomerService
{
    private readonly IFeatureTrackingService _featureTrackingService;
    private readonly IConfigurationService _configurationService;
    private readonly ISideLookNarrowFocusService _slnfService;
    private readonly IIntelliZoomService _intelliZoomService;
    private readonly IProgramService _programService;
    private readonly IExceptionHandler _exceptionHandler;
    private const BabyBoomer DefaultState = BabyBoomer.Off;
    /// <summary>
    /// Starts at Off and is updated by successful reads, successful public writes and every
    /// NotifyStateChange call; GetAsync returns it whenever the hearing aids cannot be read.
    /// </summary>
    private BabyBoomer _currentState = DefaultState;
    /// <summary>
    /// Unknown means no streaming session is in progress; any other value is the mode held before
    /// streaming began, to be restored when streaming stops.
    /// </summary>
    private BabyBoomer _bbStateBeforeStreaming = BabyBoomer.Unknown;

    public event EventHandler<BabyBoomerStateChangedArgs> StateChanged;
    /// <summary>
    /// Raised after each successful public WriteAsync, including the writes the streaming handler
    /// makes; StateChanged comes only from NotifyStateChange.
    /// </summary>
    public event EventHandler<BabyBoomerStateChangedArgs> ChangedByUser;

    public BabyBoomerService(
        IHearingSystemProvider hearingSystemProvider,
        ILogger<BabyBoomerService> logger,
        IFeatureTrackingService featureTrackingService,
        IConfigurationService configurationService,
        ISideLookNarrowFocusService slnfService,
        IIntelliZoomService intelliZoomService,
        IProgramService programService,
        IExceptionHandler exceptionHandler) : base(hearingSystemProvider, logger)
    {
        _featureTrackingService = featureTrackingService;
        _configurationService = configurationService;
        _slnfService = slnfService;
        _intelliZoomService = intelliZoomService;
        _programService = programService;
        // Bluetooth handlers are attached here only if Bluetooth is already available; otherwise
        // OnBleHearingSystemChanged attaches them once a hearing system appears.
        RegisterToEvents();
        _exceptionHandler = exceptionHandler;
    }

    /// <summary>
    /// Detaches the SLNF, IntelliZoom, program and hearing-system-changed handlers.
    /// </summary>
    ~BabyBoomerService()
    {
        UnRegisterFromEvents();
    }

    /// <summary>
    /// Returns true only when the configuration flag enables the feature and the master side's
    /// current program supports it. Over Bluetooth the device is asked; otherwise only the
    /// Universal program qualifies. A cancelled token or an AppBaseException yields false rather
    /// than an exception.
    /// </summary>
    public async Task<bool> IsFeatureSupportedAsync(CancellationToken cancellationToken)
    {
        if (!await IsFeatureAvailableAsync())
        {
            Logger.LogInformation($"BabyBoomer is not available.");
            return false;
        }
        var side = HearingSystemProvider.MasterSide;

        try
        {
            if (cancellationToken.IsCancellationRequested)
            {
                return false;
            }

            var programId = await _programService.GetCurrentProgramIdAsync(side, cancellationToken);

            bool isSupported;
            if (HearingSystemProvider.BluetoothConnected(side))
            {
                isSupported = await BleHearingSystem
                    .BabyBoomer()
                    .IsSupportedAsync(side, programId, cancellationToken);
                Logger.LogInformation($"IsFeatureSupportedAsync for {{ProgramId}}, {{Side}} - {{IsFeatureSupported}} in Ble", programId, side, isSupported);
            }
            else
            {
                isSupported = programId.IsUniversal(); // On ARC we only support the feature in the Universal program
            }

            Logger.LogInformation(
                $"IsFeatureSupportedAsync | Program : {{ProgramId}}, feature supported {{IsFeatureSupported}}", programId, isSupported);

            return isSupported;
        }
        catch (AppBaseException exception)
        {
            Logger.LogError(exception, "AppBaseException at IsFeatureSupportedAsync()");
        }

        return false;
    }

    /// <summary>
    /// Asks each Bluetooth-connected side in provider order and returns the first limitation other
    /// than None; with no connected side nothing is asked and None is returned.
    /// </summary>
    public async Task<ModeLimitations> CanBeEnabledAsync(CancellationToken cancellationToken)
    {
        var sides = HearingSystemProvider.Sides
            .Where(side => HearingSystemProvider.BluetoothConnected(side)).Select(x => x)
            .ToList();
        foreach (var side in sides)
        {
            var modeLimitations = await CheckModeLimitations(side, cancellationToken);
            if (modeLimitations != ModeLimitations.None)
            {
                return modeLimitations;
            }
        }

        return ModeLimitations.None;
    }

    private async Task<ModeLimitations> CheckModeLimitations(Side side, CancellationToken cancellationToken)
    {
        var limitation = await BleHearingSystem.BabyBoomer().CanBeEnabledAsync(side, cancellationToken);
        Logger.LogInformation($"CanBeEnabledAsync(),Side : {{Side}} ModeLimitation : {{ModeLimitation}}", side, limitation);
        return limitation;
    }

    /// <summary>
    /// Reads over Bluetooth only when the side is connected and the device reports that it can be
    /// read; that value also refreshes _currentState. A side that is not connected, a refused read
    /// or an AppBaseException all return the cached _currentState. The device calls get default,
    /// not the caller's token.
    /// </summary>
    public async Task<BabyBoomer> GetAsync(Side side, CancellationToken cancellationToken)
    {
        try
        {
            if (HearingSystemProvider.BluetoothConnected(side))
            {
                var babyBoomerExtension = BleHearingSystem.BabyBoomer();
                var canGetBabyBoomerValue = await babyBoomerExtension.CanGetAsync(side, default);
                Logger.LogInformation($"GetAsync(), CanGetAsync : {{CanGetState}} for side {{Side}}", canGetBabyBoomerValue, side);

                if (canGetBabyBoomerValue)
                {
                    var babyBoomer = await babyBoomerExtension.GetAsync(side, default);
                    Logger.LogInformation($"GetAsync : {{State}} for Side {{Side}}", babyBoomer, side);
                    _currentState = babyBoomer;
                    return babyBoomer;
                }
            }
        }
        catch (AppBaseException exception)
        {
            Logger.LogError(exception, "AppBaseException in GetStateFromHearingAids");
        }

        return _currentState;
    }

    /// <summary>
    /// Set the value (state) of the BabyBoomer.
    /// </summary>
    public async Task<bool> WriteAsync(BabyBoomer babyBoomer, CancellationToken cancellationToken)
    {
        Logger.LogInformation("WriteAsync(), called with babyBoomer {BabyBoomer}", babyBoomer);

        bool writeSuccessful;
        // One flag per side. All true writes both sides at once over Bluetooth. All false uses the
        // acoustic path for both, or throws if it is unavailable. A mix writes each side on its
        // own path. An empty side list counts as all true.
        var bluetoothConnected = HearingSystemProvider.Sides.Select(side => HearingSystemProvider.BluetoothConnected(side)).ToList();
        if (bluetoothConnected.TrueForAll(x => x))
        {
            writeSuccessful = await BleHearingSystem.BabyBoomer().WriteAsync(babyBoomer, cancellationToken, ReceiverSide.All);
            Logger.LogInformation("WriteAsync(), Writing babyBoomer {BabyBoomer} for side {ReceiverSide_All} in Ble Mode was {Result}",
                babyBoomer, ReceiverSide.All, writeSuccessful);
        }
        else if (bluetoothConnected.TrueForAll(x => !x))
        {
            if (HearingSystemProvider.AcousticAvailable)
            {
                writeSuccessful = await ArcHearingSystem.BabyBoomer().WriteAsync(babyBoomer, cancellationToken, ReceiverSide.All);
                Logger.LogInformation("WriteAsync(), Writing babyBoomer {BabyBoomer} for side {ReceiverSide_All} in Arc Mode was {Result}",
                    babyBoomer, ReceiverSide.All, writeSuccessful);
            }
            else
            {
                throw new HearingSystemNotAvailableException("Hearing system not available");
            }
        }
        else
        {
            // Mixed case, e.g. left on Bluetooth and right not: left is written over Bluetooth,
            // right over the acoustic path, and the write counts as successful if at least one
            // side succeeded.
            var writeResults = await Task.WhenAll(HearingSystemProvider.Sides.Select(side => WriteAsync(babyBoomer, side, cancellationToken)).ToList());
            writeSuccessful = Array.Exists(writeResults, x => x);
        }

        Logger.LogInformation("WriteAsync(), called with babyBoomer {BabyBoomer}, was {Result}", babyBoomer, writeSuccessful);
        // A failed write leaves _currentState unchanged and raises no event.
        if (writeSuccessful)
        {
            TrackBabyBoomerValue(babyBoomer);
            _currentState = babyBoomer;
            // Uses the same side value that NotifyStateChange takes by default.
            ChangedByUser?.Invoke(this, new BabyBoomerStateChangedArgs((Side)(-1), babyBoomer));
        }

        return writeSuccessful;
    }

    /// <summary>
    /// Acts only when the master side has no Bluetooth link; in that case any program change by the
    /// user reports the mode as Off through StateChanged.
    /// </summary>
    private void OnProgramChangedByUser(object sender, ProgramInfoChangedArgs args)
    {
        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return; // should be handled by bluetooth event
        }

        Logger.LogInformation("OnProgramChangedByUser, Program: {ProgramId}", args.ProgramId);

        //always notify BBState to matchOffListening
        NotifyStateChange(BabyBoomer.Off);
    }

    /// <summary>
    /// Moves the Bluetooth handlers from the old hearing system to the new one. When the new one is
    /// null, the old one is only detached. When there was no old one, the handlers are only
    /// attached.
    /// </summary>
    private void OnBleHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs args)
    {
        Logger.LogInformation("OnBleHearingSystemChanged() : Hearing system changed to {NewHearingSystem}", args.NewHearingSystem?.ToString());

        if (args.NewHearingSystem == null)
        {
            UnRegisterBluetoothEvents(args.OldHearingSystem);
            return;
        }

        if (args.OldHearingSystem != null)
        {
            UnRegisterBluetoothEvents(args.OldHearingSystem);
        }

        RegisterBluetoothEvents();
    }

    /// <summary>
    /// Attaches to the BleHearingSystem the provider exposes at this moment; an
    /// InvalidHearingSystemException is logged by the base class instead of thrown.
    /// </summary>
    private void RegisterBluetoothEvents()
    {
        SafeRegisterBluetoothEvents(() =>
        {
            BleHearingSystem.BabyBoomer().Changed += OnBabyBoomerChanged;
            BleHearingSystem.Streaming().SourceChanged += OnStreamingSourceChanged;
        });
    }

    /// <summary>
    /// Detaches from the hearing system passed in rather than the provider's current one, so the
    /// caller can target args.OldHearingSystem.
    /// </summary>
    private void UnRegisterBluetoothEvents(RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem bleHearingSystem)
    {
        SafeUnregisterBluetoothEvents(() =>
        {
            bleHearingSystem.BabyBoomer().Changed -= OnBabyBoomerChanged;
            bleHearingSystem.Streaming().SourceChanged -= OnStreamingSourceChanged;
        });
    }

    private void RegisterToEvents()
    {
        if (HearingSystemProvider.BluetoothAvailable)
        {
            RegisterBluetoothEvents();
        }

        HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        _slnfService.ChangedByUser += OnSlnfChangedByUser;
        _intelliZoomService.ChangedByUser += OnIntellizoomChangedByUser;
        _programService.ProgramChangedByUser += OnProgramChangedByUser;
    }

    private void UnRegisterFromEvents()
    {
        _slnfService.ChangedByUser -= OnSlnfChangedByUser;
        _intelliZoomService.ChangedByUser -= OnIntellizoomChangedByUser;
        HearingSystemProvider.BleHearingSystemChanged -= OnBleHearingSystemChanged;
        _programService.ProgramChangedByUser -= OnProgramChangedByUser;
    }

    /// <summary>
    /// Same rule as the program handler: without Bluetooth on the master side, a user change of
    /// SLNF reports the mode as Off.
    /// </summary>
    private void OnSlnfChangedByUser(object sender, SlnfChangedArgs args)
    {
        Logger.LogInformation("OnSlnfChangedByUser, Slnf: {Value} ", args.Value);

        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return; // Handled by bluetooth event
        }

        NotifyStateChange(BabyBoomer.Off);
    }

    private void OnIntellizoomChangedByUser(object sender, IntelliZoomChangedArgs args)
    {
        Logger.LogInformation("OnIntellizoomChangedByUser, IntelliZoom: {Position} ", args.Position);
        // With Bluetooth on the master side, the device's own BabyBoomer event is expected to
        // carry the change instead.
        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return; // Handled by bluetooth event
        }

        //always notify BBState to matchOffListening
        NotifyStateChange(BabyBoomer.Off);
    }

    /// <summary>
    /// Ignored when the feature is not supported for the current program. Otherwise the work runs
    /// inside SafeHandleHaExceptions, which is given this handler's name.
    /// </summary>
    private async void OnStreamingSourceChanged(object sender, StreamingSourceChangedArgs e)
    {
        if (!await IsFeatureSupportedAsync(CancellationToken.None))
        {
            Logger.LogInformation(
                "OnStreamingSourceChanged : Feature not supported, Side: {Side}, Source : {Source}",
                e.Side, e.Source);
            return;
        }

        Logger.LogInformation(
            "OnStreamingSourceChanged : Side: {Side}, Source : {Source}",
            e.Side, e.Source);

        await _exceptionHandler.SafeHandleHaExceptions(async () =>
        {
            // Any source other than Stopped, IDLE or the hearing device's own sound counts as
            // streaming: the current state is saved and the mode is turned off.
            if (e.Source != StreamingSource.Stopped && e.Source != StreamingSource.IDLE && e.Source != StreamingSource.HearingDevice)
            {
                // A second streaming event before a stop keeps the state saved by the first.
                _bbStateBeforeStreaming = _bbStateBeforeStreaming == BabyBoomer.Unknown ? _currentState : _bbStateBeforeStreaming;
                // Goes through the public WriteAsync, so on success _currentState becomes Off and
                // ChangedByUser fires.
                await WriteAsync(BabyBoomer.Off, CancellationToken.None);
                return;
            }

            // On stop, the saved mode is written back only if one was saved and it differs from
            // the current one. Example: SoundBoost was saved and streaming wrote Off, so stop
            // writes SoundBoost; had Off been saved, nothing would be written.
            if (_bbStateBeforeStreaming != _currentState && _bbStateBeforeStreaming != BabyBoomer.Unknown)
            {
                await WriteAsync(_bbStateBeforeStreaming, CancellationToken.None);
            }

            // Cleared after the restore attempt even when that write returns false, so the next
            // streaming start saves the state afresh.
            _bbStateBeforeStreaming = BabyBoomer.Unknown;
        }, nameof(OnStreamingSourceChanged));
    }

    private void OnBabyBoomerChanged(object sender, BabyBoomerStateChangedArgs args)
    {
        Logger.LogInformation( "OnBabyBoomerChanged : Side: {Side} Value: {Value}",
            args.Side, args.Value);

        // Reports from the non-master side are ignored, so StateChanged follows the master side
        // only.
        if (BleHearingSystem.MasterSide != args.Side)
        {
            return;
        }

        NotifyStateChange(args.Value, args.Side);
    }

    private Task<bool> IsFeatureAvailableAsync()
    {
        return _configurationService.GetConfiguration<bool>(RcConfigurationKeys.IsBabyBoomerFeatureAvailable);
    }

    /// <summary>
    /// The cache is set before StateChanged fires, so a handler calling GetAsync without a readable
    /// device already gets the new value.
    /// </summary>
    private void NotifyStateChange(BabyBoomer babyBoomer, Side side = (Side)(-1))
    {
        _currentState = babyBoomer;
        StateChanged?.Invoke(this, new BabyBoomerStateChangedArgs(side, babyBoomer));
    }

    /// <summary>
    /// Sends two flags as "True" or "False": whether the value is SoundBoost and whether it is
    /// SoundRelax. Off and any other value give False for both.
    /// </summary>
    private void TrackBabyBoomerValue(BabyBoomer babyBoomerValue)
    {
        var dataTrackingEvent = new DataTrackingEvent("BabyBoomer");
        dataTrackingEvent.Add("SoundBoost", (babyBoomerValue == BabyBoomer.SoundBoost).ToString(CultureInfo.InvariantCulture));
        dataTrackingEvent.Add("SoundRelax", (babyBoomerValue == BabyBoomer.SoundRelax).ToString(CultureInfo.InvariantCulture));
        _featureTrackingService.TrackEvent(DataTrackingContext.Settings, dataTrackingEvent);
    }

    /// <summary>
    /// Writes a single side: over Bluetooth when that side is connected, otherwise over the
    /// acoustic path, which is not given the caller's token; throws if neither is available.
    /// </summary>
    private async Task<bool> WriteAsync(BabyBoomer babyBoomer, Side side, CancellationToken cancellationToken)
    {
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var writeSuccessful = await BleHearingSystem.BabyBoomer().WriteAsync(babyBoomer, cancellationToken, side.ToReceiverSide());
            Logger.LogInformation("Setting Baby Boomer to {BabyBoomer}, side {Side} for BLE was {WriteSuccessful}", babyBoomer, side, writeSuccessful);
            return writeSuccessful;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            var writeSuccessful = await ArcHearingSystem.BabyBoomer().WriteAsync(babyBoomer, CancellationToken.None, side.ToReceiverSide());
            Logger.LogInformation("Setting Baby Boomer to {BabyBoomer} for ARC was {WriteSuccessful}", babyBoomer, writeSuccessful);
            return writeSuccessful;
        }

        throw new HearingSystemNotAvailableException("Hearing system not available");
    }
}
