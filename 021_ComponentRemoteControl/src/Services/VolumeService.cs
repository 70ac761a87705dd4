/*
 * Reads and writes hearing-instrument volume per side. It routes each call to the Bluetooth (BLE)
 * hearing system when that side is BLE-connected, otherwise to the acoustic (ARC) one, and throws
 * HearingSystemNotAvailableException when neither is usable. Volumes are mirrored into the current
 * program's VcValueLeft and VcValueRight through the program service, which lets GetAsync answer
 * from storage when BLE is not connected. Successful writes store the new value and publish a
 * VolumeChangedEventArgs. The constructor subscribes to hearing-system swaps, BLE volume changes
 * and user program changes, and those handlers keep the stored values in step.
 */
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Exceptions;
using Microsoft.Extensions.Logging;
using Component.Contracts.Models;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.General;

using System.Threading;
using Component.RemoteControl.Models;
using IVolumeProvider = RENBEVIA.Foundation.Shared.Abstractions.Contracts.IVolumeProvider;
using IHearingSystem = RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem;

namespace Component.RemoteControl.Services;

/// <summary>
/// Class for Volume.
/// </summary>
internal class VolumeService : BaseService, IVolumeService
{
    /// <summary>
    /// Slider value used when no current program exists, when the side is neither Left nor Right,
    /// and when stored volumes are reset after a user program change.
    /// </summary>
    private const int DefaultVolume = 8;
    /// <summary>
    /// Only exposed through DefaultMaxVolumeValue; nothing in this class clamps against it.
    /// </summary>
    private const int DefaultMaxVolume = 15;
    private readonly IProgramService _programService;
    private readonly IVolumeProvider _volumeProvider;
    private readonly INotifyVolumeChangedService _notifyVolumeChangedService;
    private const string HearingSystemNotAvailableMessage = "Hearing system not available";

    /// <summary>
    /// A class for Volume Service.
    /// </summary>
    /// <param name="hearingSystemProvider"></param>
    /// <param name="logger"></param>
    /// <param name="programService"></param>
    /// <param name="volumeProvider"></param>
    /// <param name="notifyVolumeChangedService"></param>
    public VolumeService(IHearingSystemProvider hearingSystemProvider, ILogger<VolumeService> logger,
        IProgramService programService, IVolumeProvider volumeProvider,
        INotifyVolumeChangedService notifyVolumeChangedService) : base(
        hearingSystemProvider, logger)
    {
        _programService = programService;
        _volumeProvider = volumeProvider;
        _notifyVolumeChangedService = notifyVolumeChangedService;
        // Must run after the fields are assigned, because it subscribes to
        // _programService.ProgramChangedByUser and may attach the BLE volume handler.
        RegisterToEvents();
    }

    /// <inheritdoc />
    public int DefaultVolumeValue => DefaultVolume;

    /// <inheritdoc />
    public int DefaultMaxVolumeValue => DefaultMaxVolume;

    /// <inheritdoc />
    public async Task<bool> CanAdjustIndependentlyAsync(Side side, CancellationToken cancellationToken)
    {
        // Bluetooth is part of the setup but this side is not connected. The answer then comes
        // from the ARC decoupled state, or false when no acoustic system exists, rather than from
        // a CanAdjustIndependently query.
        if (HearingSystemProvider.BluetoothAvailable && !HearingSystemProvider.BluetoothConnected(side))
        {
            var canAdjust = await IsArcHearingSystemDecoupledAsync(side, cancellationToken);
            Logger.LogInformation("CanAdjustIndependentlyAsync, Is a ble setup but not connected, is coupled or decoupled in ARC mode., Can Adjust {CanAdjust}", canAdjust);
            return canAdjust;
        }

        if (HearingSystemProvider.BluetoothConnected(side))
        {
            // A connected BLE side is asked directly; this branch is reached only when Bluetooth
            // is unavailable or the side is connected.
            var canAdjust = await BleHearingSystem.Volume().CanAdjustIndependentlyAsync(side, cancellationToken);
            Logger.LogInformation("CanAdjustIndependentlyAsync for BLE, Side {Side} Can adjust {CanAdjust}", side, canAdjust);
            return canAdjust;
        }
        if (HearingSystemProvider.AcousticAvailable)
        {
            var canAdjust = await ArcHearingSystem.Volume().CanAdjustIndependentlyAsync(side, cancellationToken);
            Logger.LogInformation("CanAdjustIndependentlyAsync for Arc, Side {Side} Can adjust {CanAdjust}", side, canAdjust);
            return canAdjust;
        }

        // Reached only when Bluetooth is unavailable and no acoustic system exists.
        throw new HearingSystemNotAvailableException(HearingSystemNotAvailableMessage);
    }

    /// <summary>
    /// To get the Volume.
    /// </summary>
    /// <param name="side"></param>
    /// <param name="cancellationToken"></param>
    /// <returns></returns>
    public async Task<IVolume> GetAsync(Side side, CancellationToken cancellationToken)
    {
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            // The live BLE value is written back to the program store, so later reads without BLE
            // return the last value seen from the device.
            var volume = await BleHearingSystem.Volume().GetAsync(side, cancellationToken);
            await UpdateVolumeInStorageAsync(volume!, side.ToReceiverSide());
            Logger.LogInformation("GetAsync for BLE| Side {Side}, value {SliderValue}.", side, volume?.SliderValue);
            return volume!;
        }

        // Without BLE the value comes from storage only. The acoustic system is never queried for
        // a read.
        var program = await _programService.GetCurrentProgram();
        if (program is null)
        {
            Logger.LogInformation("Cannot get volume from data base, as no program was found.");
            // With no current program, the result is the default slider value 8 for any side.
            return _volumeProvider.FromSlider(DefaultVolumeValue);
        }

        int volumeValue;
        if (side == Side.Left)
        {
            volumeValue = program.VcValueLeft;
        }
        else if (side == Side.Right)
        {
            volumeValue = program.VcValueRight;
        }
        else
        {
            // Any side other than Left or Right gets the default value 8 instead of a stored one.
            volumeValue = DefaultVolumeValue;
        }

        Logger.LogInformation("GetAsync | Side {Side}, cached value {CachedVolume}.", side, volumeValue);
        return _volumeProvider.FromSlider(volumeValue);
    }

    /// <inheritdoc />
    public async Task<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken)
    {
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var isDecoupled = await BleHearingSystem.Volume().IsDecoupledAsync(side, cancellationToken);
            Logger.LogInformation("IsDecoupledAsync() called for Side {Side}, For BLE IsDecoupled is {IsDecoupled}",
                side, isDecoupled);
            return isDecoupled;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            var isDecoupled = await ArcHearingSystem.Volume().IsDecoupledAsync(side, cancellationToken);
            Logger.LogInformation("IsDecoupledAsync() called for Side {Side}, For ARC IsDecoupled is {IsDecoupled}",
                side, isDecoupled);
            return isDecoupled;
        }

        throw new HearingSystemNotAvailableException(HearingSystemNotAvailableMessage);
    }

    /// <inheritdoc />
    public async Task<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
    {
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var maximalPosition = await BleHearingSystem.Volume().GetMaximalPositionAsync(side, cancellationToken);
            Logger.LogInformation("GetMaximalPositionAsync() called for Side {Side}, For BLE Maximum Position as {MaxPosition}",
                side, maximalPosition);
            return maximalPosition;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            var maximalPosition = await ArcHearingSystem.Volume().GetMaximalPositionAsync(side, cancellationToken);
            Logger.LogInformation("GetMaximalPositionAsync() called for Side {Side}, For ARC Maximum Position as {MaxPosition}",
                side, maximalPosition);
            return maximalPosition;
        }

        throw new HearingSystemNotAvailableException(HearingSystemNotAvailableMessage);
    }

    /// <inheritdoc />
    public async Task<bool> IsAvailableAsync(Side side, CancellationToken cancellationToken)
    {
        // The program id is fetched first because both the BLE and ARC support checks are asked
        // per program.
        var programId = await _programService.GetCurrentProgramIdAsync(side);
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var isSupported = await BleHearingSystem.Volume().IsSupportedAsync(side, programId, cancellationToken);
            Logger.LogInformation("IsAvailableAsync(), for {ProgramId} - {IsSupported} in Ble", programId,
                isSupported);
            return isSupported;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            var isSupported = await ArcHearingSystem.Volume().IsSupportedAsync(side, programId, cancellationToken);
            Logger.LogInformation("IsAvailableAsync for {ProgramId} - {IsSupported} in arc", programId,
                isSupported);
            return isSupported;
        }

        throw new HearingSystemNotAvailableException(HearingSystemNotAvailableMessage);
    }

    /// <inheritdoc />
    public async Task<bool> WriteAsync(int sliderValue, CancellationToken cancellationToken, ReceiverSide receiverSide)
    {
        // The slider value is converted once, and the same IVolume is used for the write, for
        // storage and for the change notification.
        var volume = _volumeProvider.FromSlider(sliderValue);
        Logger.LogInformation("WriteAsync called for Side {ReceiverSide} and volume {Volume}.", receiverSide, volume);
        var writeSuccessful = false;
        IVolume oldVolume;

        if (receiverSide != ReceiverSide.Synchronous)
        {
            // Reading the old volume first means a BLE side also refreshes storage with its
            // current value before the new one is written.
            oldVolume = await GetAsync(receiverSide.ToSide(), cancellationToken);
            writeSuccessful = await WriteAsync(volume, receiverSide.ToSide(), cancellationToken);
        }
        else
        {
            // For a synchronous write, the previous value is taken from the master side only.
            oldVolume = await GetAsync(HearingSystemProvider.MasterSide, cancellationToken);
            // Holds one flag per entry in HearingSystemProvider.Sides, in the same order. An empty
            // Sides list makes the first TrueForAll below return true.
            var sideBleConnections = HearingSystemProvider.Sides.Select(side => HearingSystemProvider.BluetoothConnected(side)).ToList();

            if (sideBleConnections.TrueForAll(isConnected => isConnected))
            {
                // Every side is on BLE, so a single synchronous write covers both instruments.
                writeSuccessful = await BleHearingSystem.Volume().WriteAsync(volume, cancellationToken, receiverSide);
                Logger.LogInformation("WriteAsync(), Writing Volume {Volume} for Side {ReceiverSide} in Ble Mode, was {Result}",
                    volume, receiverSide, writeSuccessful);
            }
            else if (sideBleConnections.TrueForAll(isConnected => isConnected == false))
            {
                if (HearingSystemProvider.AcousticAvailable)
                {
                    // No side is on BLE, so one synchronous ARC write is used, or an exception is
                    // thrown when no acoustic system exists.
                    writeSuccessful = await ArcHearingSystem.Volume().WriteAsync(volume, cancellationToken, receiverSide);
                    Logger.LogInformation("WriteAsync(), Writing Volume {Volume} for Side {ReceiverSide} in ARC Mode, was {Result}",
                        volume, receiverSide, writeSuccessful);
                }
                else
                {
                    throw new HearingSystemNotAvailableException(HearingSystemNotAvailableMessage);
                }
            }
            else
            {
                // Mixed connections: each side is written on its own, concurrently, through the
                // private per-side WriteAsync. For example, left on BLE and right acoustic-only
                // gives one BLE write and one ARC write. The result is true only if every side
                // succeeded.
                var results = await Task.WhenAll(HearingSystemProvider.Sides
                    .Select(side => WriteAsync(volume, side, cancellationToken)).ToList());
                writeSuccessful = Array.TrueForAll(results, x => x);
            }
        }

        Logger.LogInformation("WriteAsync(), Called for with Volume {Volume}, is {Result}", volume, writeSuccessful);
        if (writeSuccessful)
        {
            // Storage and notification happen only on success, so a failed write returns false and
            // leaves the stored values and listeners untouched.
            await UpdateVolumeInStorageAsync(volume, receiverSide);
            NotifyVolumeChange(volume, oldVolume);
        }

        return writeSuccessful;
    }

    private void NotifyVolumeChange(IVolume volume, IVolume? oldVolume)
    {

        // A missing slider value counts as 0 on either side of the comparison.
        var oldValue = oldVolume?.SliderValue ?? 0;
        var newValue = volume?.SliderValue ?? 0;

        // Only a strictly greater new value yields Increased. For example, old 8 and new 8 give
        // Decreased.
        var volumeChangedEventArgs = new VolumeChangedEventArgs
        {
            OldValue = oldValue,
            NewValue = newValue,
            Action = (oldValue < newValue) ? VolumeStatus.Increased : VolumeStatus.Decreased,
            VolumeType = VolumeType.HearingInstrument
        };

        _notifyVolumeChangedService.Notify(this, volumeChangedEventArgs);
    }

    private async Task UpdateVolumeInStorageAsync(IVolume volume, ReceiverSide receiverSide)
    {
        // The current program is looked up on every call. When none exists, nothing is stored and
        // no error is raised.
        var program = await _programService.GetCurrentProgram();
        if (program is null)
        {
            Logger.LogInformation("Cannot store volume to data base, as no program was found.");
            return;
        }

        var sliderValue = volume.SliderValue;
        // A synchronous side updates both stored values, while Left or Right updates only its own.
        // For example, Synchronous with slider 10 sets VcValueLeft and VcValueRight to 10.
        if (receiverSide is ReceiverSide.Synchronous or ReceiverSide.Left)
        {
            // A null slider value is stored as 0.
            var storedLeftVolume = sliderValue ?? 0;
            program.VcValueLeft = storedLeftVolume;
            Logger.LogInformation("Left Volume for Program Id {ProgramID} stored data base: {VolumeLeft}", program.ProgramID, storedLeftVolume);
        }

        if (receiverSide is ReceiverSide.Synchronous or ReceiverSide.Right)
        {
            var storedRightVolume = sliderValue ?? 0;
            program.VcValueRight = storedRightVolume;
            Logger.LogInformation("Right Volume for Program Id {ProgramID} stored data base: {VolumeRight}", program.ProgramID, storedRightVolume);
        }

        // Persists the modified program through the program service so later offline reads see it.
        _programService.UpdatePrograms(new[] { program });
    }

    private async Task<bool> WriteAsync(IVolume volume, Side side, CancellationToken cancellationToken)
    {
        // Per-side routing: BLE if this side is connected, otherwise ARC, otherwise an exception.
        // This is the same order GetMaximalPositionAsync and IsDecoupledAsync use.
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var writeSuccessful = await BleHearingSystem.Volume().WriteAsync(volume, cancellationToken, side.ToReceiverSide());
            Logger.LogInformation("WriteAsync(), Writing Volume {Volume} for Side {Side} in BLE Mode, was {WriteSuccessful}",
                volume, side, writeSuccessful);
            return writeSuccessful;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            var writeSuccessful = await ArcHearingSystem.Volume().WriteAsync(volume, cancellationToken, side.ToReceiverSide());
            Logger.LogInformation("WriteAsync(), Writing Volume {Volume} for Side {Side} in ARC Mode, was {WriteSuccessful}",
                volume, side, writeSuccessful);
            return writeSuccessful;
        }

        throw new HearingSystemNotAvailableException(HearingSystemNotAvailableMessage);
    }

    private async Task<bool> IsArcHearingSystemDecoupledAsync(Side side, CancellationToken cancellationToken)
    {
        if (HearingSystemProvider.AcousticAvailable)
        {
            var isDecoupled = await ArcHearingSystem.Volume().IsDecoupledAsync(side, cancellationToken);
            Logger.LogInformation("IsArcHearingSystemDecoupledAsync called for Side {Side}, is Decoupled {IsDecoupled}", side, isDecoupled);
            return isDecoupled;
        }

        // False stands in for "not decoupled" when no acoustic system exists.
        return false;
    }

    private void RegisterToEvents()
    {
        // The BLE volume handler is attached at construction only when Bluetooth is available.
        // Hearing systems that appear later are handled through BleHearingSystemChanged.
        if (HearingSystemProvider.BluetoothAvailable)
        {
            RegisterBluetoothEvents();
        }

        HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        _programService.ProgramChangedByUser += OnProgramChangedByUser;
    }

    private void OnBleHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs args)
    {
        Logger.LogInformation("OnBleHearingSystemChanged(), Hearing system changed to {HearingSystem}", args.NewHearingSystem?.ToString());
        // Losing the BLE system detaches the handler from the old instance, so it stops feeding
        // storage.
        if (args.NewHearingSystem == null)
        {
            UnRegisterBluetoothEvents(args.OldHearingSystem);
        }
        else
        {
            if (args.OldHearingSystem != null)
            {
                // The old instance is detached before the new one is attached, so volume events
                // from a replaced system no longer reach OnVolumeChanged.
                UnRegisterBluetoothEvents(args.OldHearingSystem);
            }

            RegisterBluetoothEvents();
        }
    }

    private void RegisterBluetoothEvents()
    {
        SafeRegisterBluetoothEvents(() => { BleHearingSystem.Volume().Changed += OnVolumeChanged; });
    }

    private void UnRegisterBluetoothEvents(IHearingSystem bleHearingSystem)
    {
        // Takes the old system as a parameter because BleHearingSystem may already point at the
        // new instance.
        SafeUnregisterBluetoothEvents(() => { bleHearingSystem.Volume().Changed -= OnVolumeChanged; });
    }

    /// <summary>
    /// Device-side volume changes are mirrored into the stored program for the reported side. Only
    /// AppBaseException is caught and logged here.
    /// </summary>
    private async void OnVolumeChanged(object sender, VolumeChangedArgs e)
    {
        Logger.LogInformation("{Side} Volume changed to {SliderValue}.", e.Side, e.Volume.SliderValue);
        try
        {
            await UpdateVolumeInStorageAsync(e.Volume, e.Side.ToReceiverSide());
        }
        catch (AppBaseException aex)
        {
            Logger.LogError(aex, $"AppBaseException at {nameof(OnVolumeChanged)}()");
        }
    }

    private async void OnProgramChangedByUser(object sender, ProgramInfoChangedArgs e)
    {
        // When the master side is on BLE, stored volumes are left as they are. Otherwise a user
        // program change resets the stored volume of every side to the default 8.
        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return;
        }

        Logger.LogInformation("OnProgramChangedByUser(), Program changed to {ProgramId}", e.ProgramId);
        var volume = _volumeProvider.FromSlider(DefaultVolumeValue);
        // Each side is stored separately, so an AppBaseException on one side is logged and the
        // remaining sides are still updated.
        foreach (var side in HearingSystemProvider.Sides)
        {
            try
            {
                await UpdateVolumeInStorageAsync(volume, side.ToReceiverSide());
            }
            catch (AppBaseException aex)
            {
                Logger.LogError(aex, $"AppBaseException at {nameof(OnProgramChangedByUser)}()");
            }
        }
    }
}
