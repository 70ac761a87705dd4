/*
 * Reads and writes the tinnitus volume per side through whichever channel is usable: Bluetooth
 * when that side is connected, otherwise the acoustic hearing system, otherwise a
 * `HearingSystemNotAvailableException`. Slider values are mirrored into the current program record
 * through `IProgramService`, and `GetAsync` falls back to that cache when Bluetooth is not
 * connected. The constructor subscribes to provider and program events. A Bluetooth system change
 * moves the `Changed` subscription to the new system, device-side changes refresh the cache, and a
 * user program change without Bluetooth on the master side resets the cached values to the
 * default.
 */
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Exceptions;
using Component.RemoteControl.Models;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using IHearingSystem = RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem;

namespace Component.RemoteControl.Services;

internal class TinnitusVolumeService : BaseService, ITinnitusVolumeService
{
    /// <summary>
    /// Slider position used when no cached value can be read, and written to storage after a user
    /// program change.
    /// </summary>
    private const int DEFAULT_VALUE = 7;

    private readonly IProgramService _programService;
    private readonly ITinnitusVolumeProvider _tinnitusVolumeProvider;

    public int DefaultValue => DEFAULT_VALUE;

    public TinnitusVolumeService(
        IHearingSystemProvider hearingSystemProvider,
        IProgramService programService,
        ILogger<TinnitusVolumeService> logger,
        ITinnitusVolumeProvider tinnitusVolumeProvider) : base(hearingSystemProvider, logger)
    {
        _programService = programService;
        _tinnitusVolumeProvider = tinnitusVolumeProvider;

        // Subscribing here ties the event handlers to this instance from construction on.
        RegisterToEvents();
    }

    /// <summary>
    /// Over Bluetooth the value comes from the device and also refreshes the cached value for that
    /// side. Without Bluetooth no acoustic read is made: the cached slider value of the current
    /// program is returned, or `DefaultValue` if no program exists.
    /// </summary>
    public async Task<ITinnitusVolume> GetAsync(Side side, CancellationToken cancellationToken)
    {
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var tinnitus = await BleHearingSystem.Tinnitus().GetAsync(side, cancellationToken);
            await UpdateTinnitusInStorageAsync(tinnitus, side.ToReceiverSide());
            Logger.LogInformation("GetAsync called for Side {Side}, with value {Tinnitus} for BLE.", side, tinnitus);
            return tinnitus;
        }

        var program = await _programService.GetCurrentProgram();
        if (program == null)
        {
            Logger.LogInformation("Cannot get tinnitus volume from data base, as no program was found.");
            return _tinnitusVolumeProvider.FromSlider(DefaultValue);
        }

        // For example, `Side.Right` with a stored `TinnitusValueRight` of 4 returns
        // `FromSlider(4)`. Any side other than Left or Right gets `DefaultValue`, 7.
        var cachedValue = side switch
        {
            Side.Left => program.TinnitusValueLeft,
            Side.Right => program.TinnitusValueRight,
            _ => DefaultValue
        };

        Logger.LogInformation("GetAsync called for Side {Side}, with value {CachedTinnitus}.", side, cachedValue);
        return _tinnitusVolumeProvider.FromSlider(cachedValue);
    }

    /// <summary>
    /// Tries Bluetooth for that side first, then the acoustic system. It throws when neither
    /// channel is usable, so callers must handle `HearingSystemNotAvailableException`.
    /// </summary>
    public async Task<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
    {
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var maxPosition = await BleHearingSystem.Tinnitus().GetMaximalPositionAsync(side, cancellationToken);
            Logger.LogInformation("GetMaximalPositionAsync() called for Side {Side} For BLE Maximum Position as {MaxPosition}", side, maxPosition);
            return maxPosition;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            var maxPosition = await ArcHearingSystem.Tinnitus().GetMaximalPositionAsync(side, cancellationToken);
            Logger.LogInformation("GetMaximalPositionAsync() called for Side {Side}, For ARC Maximum Position as {MaxPosition}", side, maxPosition);
            return maxPosition;
        }

        // If none of the above produces a return
        throw new HearingSystemNotAvailableException($"{nameof(GetMaximalPositionAsync)}: No hearing system available");
    }

    /// <summary>
    /// Looks up the current program id of the side and checks support for that program only.
    /// </summary>
    public async Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
    {
        var programId = await _programService.GetCurrentProgramIdAsync(side);

        return await IsSupportedAsync(programId, side, cancellationToken);
    }

    /// <summary>
    /// Stops at the first supported program, and an empty program list gives false. Each check may
    /// throw `HearingSystemNotAvailableException` if no channel is usable.
    /// </summary>
    public async Task<bool> IsSupportedInAnyProgram(Side side, CancellationToken cancellationToken)
    {
        var programs = _programService.Programs;
        foreach (var programListModel in programs)
        {
            var programId = (ProgramId)(byte)programListModel.Program.ProgramID;
            if (await IsSupportedAsync(programId, side, cancellationToken))
            {
                Logger.LogInformation("IsSupportedInAnyProgram(), Side {Side}, programId {ProgramId}, Supported", side, programId);
                return true;
            }
        }

        Logger.LogInformation("IsSupportedInAnyProgram(), Side {Side}, Not Supported.", side);
        return false;
    }

    /// <summary>
    /// Uses the same order as the other queries, Bluetooth then acoustic, and throws if neither is
    /// usable.
    /// </summary>
    public async Task<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken)
    {
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var isDecoupled = await BleHearingSystem.Tinnitus().IsDecoupledAsync(side, cancellationToken);
            Logger.LogInformation("IsDecoupledAsync() for BLE | Side {Side}, result {IsDecoupled}", side, isDecoupled);
            return isDecoupled;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            var isDecoupled = await ArcHearingSystem.Tinnitus().IsDecoupledAsync(side, cancellationToken);
            Logger.LogInformation("IsDecoupledAsync() for Arc | Side {Side}, result {IsDecoupled}", side, isDecoupled);
            return isDecoupled;
        }

        throw new HearingSystemNotAvailableException($"{nameof(IsDecoupledAsync)}: No hearing system available");
    }

    /// <summary>
    /// A single side goes to the private per-side overload. For `Both`, each side's Bluetooth state
    /// is checked separately. If every side is connected, one Bluetooth write covers both; if none
    /// is, one acoustic write covers both or the method throws; in a mixed state, each side is
    /// written separately. The cache is updated only after a successful write, using the original
    /// `receiverSide`.
    /// </summary>
    public async Task<bool> WriteAsync(ITinnitusVolume tinnitusVolume, CancellationToken cancellationToken, ReceiverSide receiverSide)
    {
        Logger.LogInformation("WriteAsync called for Side {ReceiverSide} and volume {TinnitusVolume}.", receiverSide, tinnitusVolume);

        bool isSuccessfulWrite;

        if (receiverSide != ReceiverSide.Both)
        {
            isSuccessfulWrite = await WriteAsync(tinnitusVolume, receiverSide.ToSide(), cancellationToken);
        }
        else
        {
            // Check for BLE connection per side - not on master.

            var connectedByBLEPerSide = HearingSystemProvider.Sides.Select(side => HearingSystemProvider.BluetoothConnected(side)).ToList();

            // `List.TrueForAll` is true on an empty list, so with no sides the Bluetooth branch is
            // taken.
            if (connectedByBLEPerSide.TrueForAll(x => x))
            {
                isSuccessfulWrite = await BleHearingSystem.Tinnitus().WriteAsync(tinnitusVolume, cancellationToken, receiverSide);
                Logger.LogInformation("Writing tinnitus value {TinnitusVolume} to {ReceiverSide} via Ble.", tinnitusVolume, receiverSide);
            }
            else if (connectedByBLEPerSide.TrueForAll(x => !x))
            {
                if (!HearingSystemProvider.AcousticAvailable)
                {
                    throw new HearingSystemNotAvailableException("Hearing system not available");
                }

                isSuccessfulWrite = await ArcHearingSystem.Tinnitus().WriteAsync(tinnitusVolume, cancellationToken, receiverSide);
                Logger.LogInformation("Writing tinnitus value {TinnitusVolume} to {ReceiverSide} acoustically.", tinnitusVolume, receiverSide);
            }
            else
            {
                // Example: left connected by Bluetooth and right not. The left side is written via
                // Bluetooth, and the right side acoustically, or it throws if acoustic is
                // unavailable. Results [true, false] give false, and nothing is stored.
                var results = await Task.WhenAll(HearingSystemProvider.Sides.Select(side => WriteAsync(tinnitusVolume, side, cancellationToken)).ToList());
                isSuccessfulWrite = Array.TrueForAll(results, x => x);
            }
        }

        // Storing only after success keeps the cached values from running ahead of what the
        // devices accepted.
        if (isSuccessfulWrite)
        {
            await UpdateTinnitusInStorageAsync(tinnitusVolume, receiverSide);
        }

        return isSuccessfulWrite;
    }

    /// <summary>
    /// Writes one side via Bluetooth if that side is connected, otherwise acoustically, and throws
    /// if neither channel is usable.
    /// </summary>
    private async Task<bool> WriteAsync(ITinnitusVolume tinnitusVolume, Side side, CancellationToken cancellationToken)
    {
        bool isSuccessfulWrite;

        if (HearingSystemProvider.BluetoothConnected(side))
        {
            isSuccessfulWrite = await BleHearingSystem.Tinnitus().WriteAsync(tinnitusVolume, cancellationToken, side.ToReceiverSide());
            Logger.LogInformation("Writing tinnitus value {TinnitusVolume} to {Side} via Ble.", tinnitusVolume, side);
            return isSuccessfulWrite;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            isSuccessfulWrite = await ArcHearingSystem.Tinnitus().WriteAsync(tinnitusVolume, cancellationToken, side.ToReceiverSide());
            Logger.LogInformation("Writing tinnitus value {TinnitusVolume} to {Side} acoustically.", tinnitusVolume, side);
            return isSuccessfulWrite;
        }

        // If none of the above results in a return
        throw new HearingSystemNotAvailableException($"{nameof(WriteAsync)}: No communication channel available");
    }

    /// <summary>
    /// Checks one program on one side, Bluetooth first, then acoustic; it throws when no channel is
    /// available.
    /// </summary>
    private async Task<bool> IsSupportedAsync(ProgramId programId, Side side, CancellationToken cancellationToken)
    {

        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var isSupported = await BleHearingSystem.Tinnitus().IsSupportedAsync(side, programId, cancellationToken);
            Logger.LogInformation("IsTinnitusSupported for {ProgramId} - {IsSupported} in Ble", programId, isSupported);
            return isSupported;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            var isSupported = await ArcHearingSystem.Tinnitus().IsSupportedAsync(side, programId, cancellationToken);
            Logger.LogInformation("IsTinnitusSupported for {ProgramId} - {IsSupported} in arc", programId, isSupported);
            return isSupported;
        }

        // If neither of the above results in a return
        throw new HearingSystemNotAvailableException("IsAvailableAsync: No hearing system available");
    }

    /// <summary>
    /// Bluetooth events are wired here only if Bluetooth is available at construction. Systems that
    /// appear later are picked up through `BleHearingSystemChanged`.
    /// </summary>
    private void RegisterToEvents()
    {
        if (HearingSystemProvider.BluetoothAvailable)
        {
            RegisterBluetoothEvents();
        }

        HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;
        _programService.ProgramChangedByUser += OnProgramChangedByUser;
    }

    private void RegisterBluetoothEvents()
    {
        SafeRegisterBluetoothEvents(() =>
        {
            BleHearingSystem!.Tinnitus().Changed += OnTinnitusVolumeChanged;
        });
    }

    private void UnRegisterBluetoothEvents(IHearingSystem bleHearingSystem)
    {
        SafeUnregisterBluetoothEvents(() =>
        {
            bleHearingSystem!.Tinnitus().Changed -= OnTinnitusVolumeChanged;
        });
    }

    /// <summary>
    /// When the new system is null, only the old subscription is removed. Otherwise the old one, if
    /// any, is detached, and registration goes through the `BleHearingSystem` property rather than
    /// `args.NewHearingSystem`, so it depends on that property already pointing at the new system.
    /// </summary>
    private void OnBleHearingSystemChanged(object sender, BleHearingSystemChangedEventArgs args)
    {
        Logger.LogInformation("OnBleHearingSystemChanged(), Hearing system changed to {HearingSystem}", args.NewHearingSystem?.ToString());

        if (args.NewHearingSystem == null)
        {
            UnRegisterBluetoothEvents(args.OldHearingSystem);
            return;
        }

        // A change to a non-null system detaches the old one and registers on the new one.
        if (args.OldHearingSystem != null)
        {
            UnRegisterBluetoothEvents(args.OldHearingSystem);
        }

        RegisterBluetoothEvents();
    }

    /// <summary>
    /// Event handler declared `async void`; only `AppBaseException` is caught and logged here.
    /// </summary>
    private async void OnTinnitusVolumeChanged(object sender, TinnitusVolumeChangedArgs e)
    {
        Logger.LogInformation("{Side} tinnitus Volume changed to {TinnitusVolume}.", e.Side, e.TinnitusVolume.ToString());

        try
        {
            await UpdateTinnitusInStorageAsync(e.TinnitusVolume, e.Side.ToReceiverSide());
        }
        catch (AppBaseException taskException)
        {
            Logger.LogError(taskException, $"AppBaseException at {nameof(OnTinnitusVolumeChanged)}()");
        }
    }

    /// <summary>
    /// While the master side is connected by Bluetooth this handler leaves storage untouched.
    /// Otherwise it writes `DefaultValue` for each side into the current program. Each side is
    /// wrapped separately, so a failure on one side does not skip the other.
    /// </summary>
    private async void OnProgramChangedByUser(object sender, ProgramInfoChangedArgs e)
    {
        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return;
        }

        Logger.LogInformation("OnProgramChangedByUser() : Program changed to {ProgramId}", e.ProgramId);

        var tinnitus = _tinnitusVolumeProvider.FromSlider(DefaultValue);
        foreach (var side in HearingSystemProvider.Sides)
        {
            try
            {
                await UpdateTinnitusInStorageAsync(tinnitus, side.ToReceiverSide());
            }
            catch (AppBaseException taskException)
            {
                Logger.LogError(taskException, $"AppBaseException at {nameof(OnProgramChangedByUser)}()");
            }
        }
    }

    /// <summary>
    /// Does nothing when there is no current program. Otherwise it copies the slider value into the
    /// left and/or right field according to `receiverSide` and persists the record with one
    /// `UpdatePrograms` call. For example, `Both` with slider 5 sets both fields to 5. A receiver
    /// side other than Both, Left or Right changes no field but still calls `UpdatePrograms`.
    /// </summary>
    private async Task UpdateTinnitusInStorageAsync(ITinnitusVolume volume, ReceiverSide receiverSide)
    {
        var program = await _programService.GetCurrentProgram();
        if (program == null)
        {
            Logger.LogInformation("Cannot store tinnitus volume to data base, as no program was found.");
            return;
        }

        if (receiverSide is ReceiverSide.Both or ReceiverSide.Left)
        {
            // A null slider value is stored as 0.
            var tinnitusLeft = volume.SliderValue ?? 0;
            program.TinnitusValueLeft = tinnitusLeft;

            Logger.LogInformation("Left tinnitus Volume for Program Id {ProgramID} stored data base: {TinnitusLeft}", program.ProgramID, tinnitusLeft);
        }

        if (receiverSide is ReceiverSide.Both or ReceiverSide.Right)
        {
            var tinnitusRight = volume.SliderValue ?? 0;
            program.TinnitusValueRight = tinnitusRight;

            Logger.LogInformation("Right tinnitus Volume for Program Id {ProgramID} stored data base: {TinnitusRight}", program.ProgramID, tinnitusRight);
        }

        _programService.UpdatePrograms(program);
    }
}
