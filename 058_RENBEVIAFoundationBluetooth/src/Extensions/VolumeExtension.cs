/*
 * Keeps a cached volume for each side of a hearing system, fills it on demand from the active
 * program info, keeps it current from device events, and writes new volumes to the aids. GetAsync
 * fills an empty side through InitializeAsync. After that, ActiveProgramInfoChanged events rebuild
 * the volume with ToVolume, a disconnect clears the side, and a program change passes the cached
 * volume to ReceiverMute.UnmuteAsync. A write checks support for the current program, converts and
 * validates the volume, and skips the device when the position is unchanged. Otherwise it updates
 * the receiver mute state and sends the volume through the basic, advanced or fapi protocol, tried
 * in that order. Every change to the cached fields goes through SetVolume, which raises Changed
 * through Tasks.InvokeAsFireAndForget.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class VolumeExtension : IVolumeExtension
{
    private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
    private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
    private readonly IBasicCommandProtocol _basicCommandProtocol;
    private readonly IFapiCommandProtocol _fapiCommandProtocol;
    private readonly IHearingSystemInternal _hearingSystem;
    private readonly IParameterChecker _parameterChecker;
    private readonly IVolumeConverter _volumeConverter;
    /// <summary>
    /// Null means this side has not been read yet or was cleared by a disconnect, so the next
    /// GetAsync reads it from the active program info again.
    /// </summary>
    private IExtendedVolume? _leftVolume;
    private IExtendedVolume? _rightVolume;
    
    public VolumeExtension(
        IHearingSystemInternal hearingSystem,
        IActiveProgramInfoProtocol activeProgramInfoProtocol,
        IAdvancedCommandProtocol advancedCommandProtocol,
        IBasicCommandProtocol basicCommandProtocol,
        IFapiCommandProtocol fapiCommandProtocol,
        IParameterChecker parameterChecker,
        IVolumeConverter volumeConverter)
    {
        _activeProgramInfoProtocol = activeProgramInfoProtocol;
        _advancedCommandProtocol = advancedCommandProtocol;
        _fapiCommandProtocol = fapiCommandProtocol;
        _basicCommandProtocol = basicCommandProtocol;
        _parameterChecker = parameterChecker;
        _volumeConverter = volumeConverter;

        _hearingSystem = hearingSystem;

        // The handlers are attached in the constructor, before any read, so events that arrive
        // before the first GetAsync can already fill the cache.
        _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
        _hearingSystem.Program().Changed += OnProgramChanged;
        _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
    }

    public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        programId.ThrowIfUnknown();

        // A program unknown for this side ends in a ValueIsInvalidException, not in false, so
        // callers must tell an unknown program apart from one without volume control.
        if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
        {
            throw new ValueIsInvalidException($"No information about program {programId} are available");
        }

        // The key combines side, program slot and device guid, so each program's availability flag
        // is read separately.
        var volumeControlAvailableKey =
            HearingInstrumentParameterKeys.VolumeControlAvailable(side, programId.ConvertToSlotInfo(),
                _hearingSystem.DiscoveryInformation().GetGuid(side));
        var isSupported = await _parameterChecker.GetUpdatedConfigValue<bool>(_hearingSystem, volumeControlAvailableKey,
            cancellationToken, nameof(IsSupportedAsync));
        Log.Message($"Volume Control is {(isSupported ? "" : "not")} available for {programId}.",
            _hearingSystem.ToString(side));
        return isSupported;
    }

    public ValueTask<bool> CanAdjustIndependentlyAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // Only the monaural configuration is checked here; any other side reports true without
        // asking the device.
        if (_hearingSystem.DiscoveryInformation().IsConfiguredMonaural(side))
        {
            Log.Message("Monaural devices cannot be volume decoupled.", _hearingSystem.ToString(side));
            return ValueTask.FromResult(false);
        }

        return ValueTask.FromResult(true);
    }

    public event EventHandler<VolumeChangedArgs>? Changed;

    public async ValueTask<IVolume?> GetAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // The device is read only while this side's cache is null; later calls return the cached
        // value, which events and writes keep current.
        await InitializeAsync(cancellationToken, side);
        return _volumeConverter.FromExtendedVolume(GetVolume(side));
    }

    public async ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        var platform = await _hearingSystem.Platform().GetAsync(side, cancellationToken);

        // The firmware version is fetched for one platform only; for every other platform,
        // GetMaxSteps and EnsureIsValid receive null.
        Version? firmwareVersion = null;
        if (platform == Platform.NoahLink)
        {
            firmwareVersion = await _hearingSystem.FirmwareVersion().GetAsync(side, cancellationToken);
        }

        // From active program info version 3 on the aid reports its volume against a fixed maximum of 15 (position 15
        // is its muted receiver), as ToVolume reads it: that is its scale.
        if (_hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side) is { } activeProgramInfo
            && _activeProgramInfoProtocol.GetActiveProgramInfoVersion(activeProgramInfo.Id).Major >= 3)
        {
            return 15;
        }

        // Without active program info, or with an info version below 3, the maximum comes from the
        // converter for this platform and firmware.
        return _volumeConverter.GetMaxSteps(platform, firmwareVersion);
    }

    public async ValueTask<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        if (_hearingSystem.DiscoveryInformation().IsConfiguredMonaural(side))
        {
            Log.Message("Monaural devices cannot be volume decoupled.", _hearingSystem.ToString(side));
            return false;
        }

        var volumeDecoupledKey =
            HearingInstrumentParameterKeys.VolumeControlDecoupled(side,
                _hearingSystem.DiscoveryInformation().GetGuid(side));
        var isDecoupled = await _parameterChecker.GetUpdatedConfigValue<bool>(_hearingSystem, volumeDecoupledKey,
            cancellationToken, nameof(IsDecoupledAsync));
        Log.Message("Volume is " + (isDecoupled ? "" : "not") + " decoupled .", _hearingSystem.ToString(side));
        return isDecoupled;
    }

    /// <summary>
    /// Both writes to every side in Sides concurrently and returns true only if all writes succeed;
    /// an exception from any side is rethrown by Task.WhenAll once all tasks have finished.
    /// </summary>
    public async Task<bool> WriteAsync(IVolume volume, CancellationToken cancellationToken,
        ReceiverSide receiverSide)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await WriteAsync(Side.Left, volume, cancellationToken);
            case ReceiverSide.Right:
                return await WriteAsync(Side.Right, volume, cancellationToken);
            case ReceiverSide.Both:
                var tasks = _hearingSystem.Sides.Select(side => WriteAsync(side, volume, cancellationToken)).ToList();
                await Task.WhenAll(tasks);
                // Reading Result does not block here, because WhenAll has already completed every
                // task.
                return tasks.All(x => x.Result);
            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    internal IExtendedVolume? GetVolume(Side side)
    {
        // Any side other than Left reads the right slot.
        return side == Side.Left ? _leftVolume : _rightVolume;
    }

    internal void SetVolume(Side side, IExtendedVolume? value)
    {
        var oldValue = GetVolume(side);

        // do not send change event if same value is provided again
        if (oldValue is not null
            && value is not null
            && oldValue.Percentage == value.Percentage
            && oldValue.SliderValue == value.SliderValue
            && oldValue.ReceiverState == value.ReceiverState)
        {
            return;
        }

        switch (side)
        {
            case Side.Left:
                _leftVolume = value;
                break;
            case Side.Right:
                _rightVolume = value;
                break;
        }

        // Clearing a side stores null but raises no event, so subscribers hear nothing on a
        // disconnect.
        if (value is null)
        {
            return;
        }

        Log.Message($"Volume is set to {value}", _hearingSystem.ToString(side));

        Tasks.InvokeAsFireAndForget(Changed, this, new VolumeChangedArgs(side, _volumeConverter.FromExtendedVolume(value)!));
    }

    private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
    {
        // A cache hit needs no device traffic.
        if (GetVolume(side) is not null)
        {
            return;
        }

        // A failed initialization throws, so GetAsync never builds a volume without active program
        // info.
        if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
        {
            throw new InitializationFailedException();
        }

        var activeProgramInfo = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
        var volume =
            _activeProgramInfoProtocol.ToVolume(activeProgramInfo.Id, activeProgramInfo.Data, await GetMaximalPositionAsync(side, cancellationToken));

            // SetVolume can raise Changed here, so the first read of a side can also notify
            // subscribers.
            SetVolume(side, volume);
    }

    /// <summary>
    /// This is an async void event handler, so every exception is caught and logged, because none
    /// could be observed by the code that raised the event.
    /// </summary>
    private async void OnActiveProgramInfoChanged(object? sender, CharacteristicEventArgs args)
    {
        var side = args.Side;

        try
        {
            var previousVolume = GetVolume(side);
            var volume = _activeProgramInfoProtocol.ToVolume(args.Id, args.Data, await GetMaximalPositionAsync(side, CancellationToken.None));
            // Both checks compare against the volume read before either SetVolume call. When state
            // and percentage both differ, the second SetVolume returns early because the first
            // already stored an equal value. A change in slider value alone stores nothing.
            if (previousVolume == null || previousVolume.ReceiverState != volume.ReceiverState)
            {
                Log.Message(
                    $"Receiver state from {(previousVolume == null ? "null" : previousVolume.ReceiverState.ToString())}  to {volume.ReceiverState} ({volume}).",
                    _hearingSystem.ToString(side));
                SetVolume(side, volume);
            }

            if (previousVolume == null || previousVolume.Percentage != volume.Percentage)
            {
                Log.Message(
                    $"Volume changed from {(previousVolume == null ? "null" : previousVolume.ToString())} % to {volume}.",
                    _hearingSystem.ToString(side));

                SetVolume(side, volume);
            }
        }
        catch (Exception ex)
        {
            Log.Exception(ex, header: _hearingSystem.ToString(side));
        }
    }

    private void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedArgs e)
    {
        // Only Disconnected clears the cache; any other status keeps the cached volume.
        if (e.ConnectionStatus != ConnectionStatus.Disconnected)
        {
            return;
        }

        SetVolume(e.Side, null);
    }

    private async void OnProgramChanged(object? sender, ProgramInfoChangedArgs e)
    {
        try
        {
            // The cached volume can be null when the side was never read or was disconnected, and
            // it is passed on as is.
            var volume = GetVolume(e.Side);
            await _hearingSystem.ReceiverMute.UnmuteAsync(e.Side, volume, CancellationToken.None);
        }
        catch (Exception ex)
        {
            Log.Exception(ex, header: _hearingSystem.ToString(e.Side));
        }
    }

    private async Task<bool> WriteAsync(Side side, IVolume volume, CancellationToken cancellationToken)
    {
        try
        {
            var program = await _hearingSystem.Program().GetAsync(side, cancellationToken);
            // The current program is read first, because volume support is decided per program.
            if (!await IsSupportedAsync(side, program, cancellationToken))
            {
                throw new OperationNotSupportedException("Volume is not supported");
            }
            
            // The conversion uses the same maximal position that ToVolume reads with, so written
            // and reported positions share one scale.
            var extendedVolume = _volumeConverter.FromVolume(volume, await GetMaximalPositionAsync(side, cancellationToken));
            var platform = await _hearingSystem.Platform().GetAsync(side, cancellationToken);

            Version? firmwareVersion = null;
            if (platform == Platform.NoahLink)
            {
                firmwareVersion = await _hearingSystem.FirmwareVersion().GetAsync(side, cancellationToken);
            }
            // Validation happens before any mute update or device write, so an invalid volume
            // changes nothing on the aid.
            _volumeConverter.EnsureIsValid(extendedVolume, platform, firmwareVersion);

            Log.Message($"Write volume to {extendedVolume}.", _hearingSystem.ToString(side));

            var previousVolume = GetVolume(side);
            // With an equal position, the device is not written. For example, previous position 7
            // and new position 7 with another percentage skip the write, but SetVolume still
            // stores the new value and raises Changed.
            if (previousVolume is not null && previousVolume.Position == extendedVolume.Position)
            {
                Log.Message($"No update in volume position required ({previousVolume} -> {extendedVolume}).");
                SetVolume(side, extendedVolume);
                return true;
            }

            // The mute state is updated before the volume command, using the previously cached
            // volume as the reference, which can be null.
            await _hearingSystem.ReceiverMute.UpdateReceiverMuteAsync(side, previousVolume, extendedVolume, cancellationToken);
                      
           var basicCommandInfoVersion = await _hearingSystem.Protocols.GetBasicControlCommandInfoVersion(side, cancellationToken);
           var success = false;
           // Basic command info version 2 or higher wins over the advanced protocol, and the
           // advanced protocol wins over fapi. Without any of them, OperationNotSupportedException
           // is thrown and reaches the caller through the rethrow below.
           if (basicCommandInfoVersion.Major >= 2)
           {
              success = await _basicCommandProtocol.WriteVolumeAsync(extendedVolume, _hearingSystem, side, cancellationToken);
           }
           else if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
           {
              success = await _advancedCommandProtocol.WriteVolumeAsync(extendedVolume, _hearingSystem, side, cancellationToken);
           }
           else if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
           {
               success = await _fapiCommandProtocol.WriteVolumeAsync(extendedVolume, _hearingSystem, side, cancellationToken);
           }
           else
           {
              throw new OperationNotSupportedException("No protocol available that supports this operation.");
           }
                    
            // On false the cache keeps the previous volume, so a retry with the same position is
            // still sent to the device.
            if (success)
            {
                Log.Message($"Volume is successfully written to {extendedVolume}.", _hearingSystem.ToString(side));

                SetVolume(side, extendedVolume);
            }

            return success;
        }
        catch (OperationNotSupportedException)
        {
            throw;
        }
        catch (HighPerformanceModeActiveException)
        {
            throw;
        }
        catch (ValueIsInvalidException)
        {
            throw;
        }
        catch (HearingAidNotConnectedException)
        {
            throw;
        }
        catch (BluetoothDisabledException)
        {
            throw;
        }
        catch (Exception ex)
        {
            // Any exception type not rethrown above is logged and reported as false, so callers
            // see those cases only through the return value.
            Log.Exception(ex, header: _hearingSystem.ToString(side));
            return false;
        }
    }
}
