/*
 * Reads and writes the CROS volume slider value of the hearing aids and keeps a copy of it in the
 * current program's CrossVcValue through the program service. For each call it uses the side's
 * Bluetooth link when connected, otherwise the acoustic channel. GetAsync is the exception:
 * without Bluetooth it answers from the stored program value instead of the device. WriteAsync
 * converts the slider value once, then writes to both sides over Bluetooth, both acoustically, or
 * side by side when the links differ; only a successful write updates storage and raises a
 * volume-changed notification. The constructor subscribes to Bluetooth system swaps, device CROS
 * volume changes and user program changes, and these handlers keep the stored value current.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Constants;
using Component.RemoteControl.Contracts.Internals;
using Component.RemoteControl.Enums;
using Component.RemoteControl.Exceptions;
using Component.RemoteControl.Models;
using Microsoft.Extensions.Logging;
using RENBEVIA.Foundation.Acoustic.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.General;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using CrosVolumeChangedArgs = RENBEVIA.Foundation.Bluetooth.Abstractions.Models.CrosVolumeChangedArgs;
using IHearingSystem = RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem;

namespace Component.RemoteControl.Services;
/// <summary>
/// Cros Volume Service provides interface to interact with hearing systems wrt .
/// </summary>
internal class CrosVolumeService : BaseService, ICrosVolumeService
{
    private readonly IProgramService _programService;
    private readonly ICrosVolumeProvider _crosVolumeProvider;
    private readonly INotifyVolumeChangedService _notifyVolumeChangedService;
    private readonly IConfigurationService _configurationService;

    /// <summary>
    /// Slider value used when GetAsync finds no current program, and stored when the user changes
    /// program while the master side has no Bluetooth connection.
    /// </summary>
    private const int DEFAULT_VALUE = 8;
    public int DefaultValue => DEFAULT_VALUE;

    /// <summary>
    /// Initializes a new instance of the <see cref="CrosVolumeService"/> class.
    /// </summary>
    /// <param name="hearingSystemProvider">The hearing system provider.</param>
    /// <param name="programService">The program service.</param>
    /// <param name="logger">The logger.</param>
    /// <param name="crosVolumeProvider">The cros volume provider.</param>
    public CrosVolumeService(
        IHearingSystemProvider hearingSystemProvider,
        IProgramService programService,
        ILogger<CrosVolumeService> logger, ICrosVolumeProvider crosVolumeProvider,
        INotifyVolumeChangedService notifyVolumeChangedService,
        IConfigurationService configurationService)
        : base(hearingSystemProvider, logger)
    {
        _programService = programService;
        _crosVolumeProvider = crosVolumeProvider;
        _notifyVolumeChangedService = notifyVolumeChangedService;
        _configurationService = configurationService;
        // Subscriptions are made here, so each new instance attaches its own handlers as soon as
        // it is built.
        RegisterToEvents();
    }
    /// <inheritdoc />
    public async Task<HiType> GetHiType(Side side)
    {
        // Both flags stay false when the side has neither a Bluetooth connection nor an acoustic
        // channel, so the method returns Normal instead of throwing.
        var isCros = false;
        var isBiCros = false;
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            isCros = await BleHearingSystem.CrosVolume().IsCrosAsync(side);
            isBiCros = await BleHearingSystem.CrosVolume().IsBiCrosAsync(side);
        }
        else if (HearingSystemProvider.AcousticAvailable)
        {
            isCros = await ArcHearingSystem.CrosVolume().IsCrosAsync(side, default);
            isBiCros = await ArcHearingSystem.CrosVolume().IsBiCrosAsync(side, default);
        }

        Logger.LogInformation("GetHiType() called for Side {Side} IsBiCros {IsBiCros} and IsCros {IsCros}", side, isBiCros, isCros);
        // BiCros is checked before Cros, so a device that reports both (true, true) is classed as
        // BiCros.
        if (isBiCros)
        {
            return HiType.BiCros;
        }

        if (isCros)
        {
            return HiType.Cros;
        }

        return HiType.Normal;
    }

    /// <inheritdoc />
    public async Task<bool> IsSupportedAsync()
    {
        try
        {
            // The configuration flag is checked before any device query; when it is false no
            // hearing system is contacted and the result is false.
            var isCrosBicrosFeatureAvailable = await _configurationService.GetConfiguration<bool>(RcConfigurationKeys.IsCrosBicrosFeatureAvailable);
            if (!isCrosBicrosFeatureAvailable)
            {
                Logger.LogInformation("IsSupportedAsync() - IsCrosBicrosFeatureAvailable is false in ConfigurationService");
                return false;
            }

            // Only the master side's type decides support for the whole system.
            var hiType = await GetHiType(HearingSystemProvider.MasterSide);
            var isSupported = hiType is HiType.Cros or HiType.BiCros;
            Logger.LogInformation("IsSupportedAsync() - {IsSupported}", isSupported);
            return isSupported;
        }
        catch (HearingSystemNotAvailableException hearingSystemNotAvailableException)
        {
            Logger.LogError(hearingSystemNotAvailableException, $"{nameof(IsSupportedAsync)} | No Hearing system is available");
        }
        catch (AppBaseException appBaseException)
        {
            Logger.LogError(appBaseException, $"AppBaseException - {nameof(IsSupportedAsync)}()");
        }

        return false;
    }

    /// <inheritdoc />
    public async Task<ICrosVolume?> GetAsync(Side side, CancellationToken cancellationToken)
    {
        // The Bluetooth path reads the live device value and also writes it into the current
        // program, so the cached value follows the device on every read.
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var crosVolume = await BleHearingSystem.CrosVolume().GetAsync(side, cancellationToken);
            // A null result is stored as slider value 0 by UpdateCrosVolumeInStorageAsync.
            await UpdateCrosVolumeInStorageAsync(crosVolume);
            Logger.LogInformation("GetAsync called for Side {Side}, with value {CrosVolume_SliderValue}", side, crosVolume?.SliderValue);
            return crosVolume;
        }

        // Without a Bluetooth connection the device is not read, even when the acoustic channel is
        // available; the value comes from the program's CrossVcValue.
        var program = await _programService.GetCurrentProgram();
        if (program is null)
        {
            Logger.LogInformation($"Cannot get cros volume from data base, as no program was found.");
            return _crosVolumeProvider.FromSlider(DefaultValue);
        }

        var cachedCrosVolume = program.CrossVcValue;
        Logger.LogInformation("Get Cros value from program, value: {CachedCrosVolume}.", cachedCrosVolume);

        return _crosVolumeProvider.FromSlider(cachedCrosVolume);
    }

    /// <inheritdoc />
    public async Task<int> GetMaximumPositionAsync(Side side, CancellationToken cancellationToken)
    {
        // Bluetooth is preferred over the acoustic channel, and the method throws when neither is
        // usable for this side.
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var maximalPositionAsync = await BleHearingSystem.CrosVolume().GetMaximalPositionAsync(side, cancellationToken);

            Logger.LogInformation("GetMaximumPositionAsync() | Side {Side} for BLE with Max value {MaximalValue}", side, maximalPositionAsync);
            return maximalPositionAsync;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            var maximalPositionAsync = await ArcHearingSystem.CrosVolume().GetMaximalPositionAsync(side, cancellationToken);

            Logger.LogInformation("GetMaximumPositionAsync() | Side {Side} for ARC with Max value {MaximalValue}", side, maximalPositionAsync);
            return maximalPositionAsync;
        }

        throw new HearingSystemNotAvailableException("GetMaximumPositionAsync: No hearing system available");
    }

    /// <inheritdoc />
    public async Task<bool> IsAvailableAsync(Side side, CancellationToken cancellationToken)
    {
        // The current program id is fetched before the channel check, so the program service is
        // queried even when the method ends in the exception below.
        var programId = await _programService.GetCurrentProgramIdAsync(side);
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            var result = await BleHearingSystem.CrosVolume().IsSupportedAsync(side, programId, cancellationToken);
            Logger.LogInformation("IsAvailableAsync() | Side {Side} for BLE IsAvailable  {IsAvailable}", side, result);
            return result;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            var result = await ArcHearingSystem.CrosVolume().IsSupportedAsync(side, programId, cancellationToken);
            Logger.LogInformation("IsAvailableAsync() | Side {Side} for ARC IsAvailable  {IsAvailable}", side, result);
            return result;
        }

        throw new HearingSystemNotAvailableException("IsSupportedAsync: No hearing system available");
    }

    /// <inheritdoc/>
    public async Task<bool> WriteAsync(int sliderValue, CancellationToken cancellationToken)
    {
        // The slider value is converted once, and the same volume object is used for every branch
        // and for the stored value.
        var crosVolume = _crosVolumeProvider.FromSlider(sliderValue);

        // A snapshot of the per-side Bluetooth state picks the branch. For example, Left true and
        // Right false takes the mixed per-side path.
        var bluetoothConnectedList = HearingSystemProvider.Sides.Select(side => HearingSystemProvider.BluetoothConnected(side)).ToList();
        // The old volume is read before writing so the notification can compare values. Over
        // Bluetooth this read also stores the pre-write value, which is overwritten after a
        // successful write.
        var oldVolume = await GetAsync(HearingSystemProvider.MasterSide, cancellationToken);
        bool result;
        // List.TrueForAll returns true for an empty list, so with no sides this Bluetooth-to-all
        // branch is taken.
        if (bluetoothConnectedList.TrueForAll(x => x) == true)
        {
            result = await BleHearingSystem.CrosVolume().WriteAsync(crosVolume, cancellationToken, ReceiverSide.All);
            Logger.LogInformation("Writing cros value {CrosVolume} to {ReceiverSide_All} via Ble was {Result}.", crosVolume, ReceiverSide.All, result);
        }
        else if (bluetoothConnectedList.TrueForAll(x => !x) == true)
        {
            // No side is Bluetooth-connected, so the acoustic channel must carry the write to both
            // sides or the call fails.
            if (HearingSystemProvider.AcousticAvailable)
            {
                result = await ArcHearingSystem.CrosVolume().WriteAsync(crosVolume, cancellationToken, ReceiverSide.All);
                Logger.LogInformation("Writing cros value {CrosVolume} to {ReceiverSide_All} via acoustically was {Result}.", crosVolume, ReceiverSide.All, result);
            }
            else
            {
                throw new HearingSystemNotAvailableException("Hearing system not available");
            }
        }
        else
        {
            // In the mixed case each side is written at the same time through the private
            // overload. If any side throws, WhenAll throws, and the result is true only when every
            // side returned true.
            var results = await Task.WhenAll(HearingSystemProvider.Sides.Select(side => WriteAsync(crosVolume, side, cancellationToken)).ToList());
            result = Array.TrueForAll(results, x => x == true);
        }

        // On a false result nothing is stored and no notification is sent.
        if (result)
        {
            await UpdateCrosVolumeInStorageAsync(crosVolume);
            NotifyVolumeChange(crosVolume, oldVolume);
        }
        return result;
    }

    /// <summary>
    /// A null old or new volume counts as 0. Only a strict increase is reported as Increase, so an
    /// old value of 5 and a new value of 5 gives Decrease.
    /// </summary>
    private void NotifyVolumeChange(ICrosVolume volume, ICrosVolume? oldVolume)
    {
        var oldValue = oldVolume?.SliderValue ?? 0;
        var newValue = volume?.SliderValue ?? 0;
        var eventArgs = new VolumeChangedEventArgs
        {
            OldValue = oldValue,
            NewValue = newValue,
            Action = oldValue < newValue ? VolumeStatus.Increase : VolumeStatus.Decrease,
            VolumeType = VolumeType.Cros,
        };
        _notifyVolumeChangedService.Notify(this, eventArgs);
    }

    /// <summary>
    /// Writes one side, preferring that side's Bluetooth link and then the acoustic channel; it
    /// throws when neither is available.
    /// </summary>
    private async Task<bool> WriteAsync(ICrosVolume crosVolume, Side side, CancellationToken cancellationToken)
    {
        bool result;
        if (HearingSystemProvider.BluetoothConnected(side))
        {
            result = await BleHearingSystem.CrosVolume().WriteAsync(crosVolume, cancellationToken, side.ToReceiverSide());
            Logger.LogInformation("Writing cros value {CrosVolume} to {Side} via Ble was {Result}.", crosVolume, side, result);
            return result;
        }

        if (HearingSystemProvider.AcousticAvailable)
        {
            result = await ArcHearingSystem.CrosVolume().WriteAsync(crosVolume, cancellationToken, side.ToReceiverSide());
            Logger.LogInformation("Writing cros value {CrosVolume} to {Side} via acoustically was {Result}.", crosVolume, side, result);
            return result;
        }

        throw new HearingSystemNotAvailableException($"{nameof(WriteAsync)}: No communication channel available");

    }

    /// <summary>
    /// Registers to events.
    /// </summary>
    private void RegisterToEvents()
    {
        // Device events are attached at construction only if Bluetooth is already available; a
        // system that appears later is attached through the BleHearingSystemChanged handler.
        if (HearingSystemProvider.BluetoothAvailable)
        {
            RegisterBluetoothEvents();
        }
        HearingSystemProvider.BleHearingSystemChanged += OnBleHearingSystemChanged;

        _programService.ProgramChangedByUser += OnProgramChangedByUser;
    }

    /// <summary>
    /// Registers to bluetooth events.
    /// </summary>
    private void RegisterBluetoothEvents()
    {
        // Attaches OnCrosVolumeChanged to the CROS volume of the current BleHearingSystem.
        SafeRegisterBluetoothEvents(() => BleHearingSystem.CrosVolume().Changed += OnCrosVolumeChanged);
    }

    /// <summary>
    /// Unregisters bluetooth events.
    /// </summary>
    /// <param name="bleHearingSystem">The BLE hearing system.</param>
    private void UnRegisterBluetoothEvents(IHearingSystem bleHearingSystem)
    {
        // The handler is detached from the system object passed in, so the instance being replaced
        // is the one released.
        SafeUnregisterBluetoothEvents(() => bleHearingSystem.CrosVolume().Changed -= OnCrosVolumeChanged);
    }
    /// <summary>
    /// Called when [cros volume changed].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The e.</param>
    private async void OnCrosVolumeChanged(object? sender, CrosVolumeChangedArgs e)
    {
        Logger.LogInformation("{Side} Cros Volume changed to {CrosVolume}.", e.Side, e.CrosVolume);

        try
        {
            await UpdateCrosVolumeInStorageAsync(e.CrosVolume);
        }
        catch (HearingSystemNotAvailableException hearingSystemNotAvailableException)
        {
            Logger.LogError(hearingSystemNotAvailableException, $"{nameof(OnCrosVolumeChanged)} | No Hearing system is available");
        }
        catch (AppBaseException appBaseException)
        {
            Logger.LogError(appBaseException, $" AppBaseException at {nameof(OnCrosVolumeChanged)}()");
        }
    }

    /// <summary>
    /// Cross volume changed while the program was actively changed .
    /// </summary>
    private async void OnProgramChangedByUser(object? sender, ProgramInfoChangedArgs e)
    {
        // With Bluetooth on the master side the stored value is left unchanged; only otherwise is
        // it reset to the default on a user program change.
        if (HearingSystemProvider.BluetoothConnected(HearingSystemProvider.MasterSide))
        {
            return;
        }

        Logger.LogInformation("OnProgramChangedByUser {ProgramId}.", e.ProgramId);
        var crosVolume = _crosVolumeProvider.FromSlider(DefaultValue);
        // only for Receiver mode.
        try
        {
            await UpdateCrosVolumeInStorageAsync(crosVolume);
        }
        catch (AppBaseException appBaseException)
        {
            Logger.LogError(appBaseException, $" AppBaseException at {nameof(OnProgramChangedByUser)}()");
        }
    }

    /// <summary>
    /// Called when [hearing system changed].
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="args">The <see cref="BleHearingSystemChangedEventArgs"/> instance containing the event data.</param>
    private void OnBleHearingSystemChanged(object? sender, BleHearingSystemChangedEventArgs args)
    {
        Logger.LogInformation($"{nameof(OnBleHearingSystemChanged)}() : Hearing system changed to {{NewHearingSystem}}", args.NewHearingSystem?.ToString());
        // When the system goes away, only the old one is detached; when a new one arrives, any old
        // one is detached first so the handler is not left on it.
        if (args.NewHearingSystem == null)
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

    /// <summary>
    /// Updates the cros volume in storage.
    /// </summary>
    /// <param name="crosVolume">The cros volume.</param>
    /// <returns></returns>
    private async Task UpdateCrosVolumeInStorageAsync(ICrosVolume? crosVolume)
    {
        // The value is always written into whatever program is current at the time of the call;
        // with no current program nothing is stored.
        var program = await _programService.GetCurrentProgram();
        if (program is null)
        {
            Logger.LogInformation($"Cannot store cros volume to data base, as no program was found.");
            return;
        }

        // A null volume is stored as 0.
        var volume = crosVolume?.SliderValue ?? default(int);

        program.CrossVcValue = volume;
        Logger.LogInformation("cros volume for Program Id {Program_ProgramID} stored data base: {SliderValue}", program.ProgramID, volume);
        _programService.UpdatePrograms(program);
    }
}
