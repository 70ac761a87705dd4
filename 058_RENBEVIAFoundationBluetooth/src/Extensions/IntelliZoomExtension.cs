/*
 * Keeps a cached IntelliZoom value for each side of a hearing system and lets callers read it,
 * check support for it and write it. A read returns the cached value when it is known. Otherwise
 * it initializes the active program info for that side and decodes it through the active program
 * info protocol. The constructor subscribes to active program info changes, which refresh the
 * cache, and to connection status changes, where a disconnect resets the side to Unknown. A write
 * checks support, may first call EnsureSlnfIsFrontAsync, then sends through the advanced control
 * protocol or FAPI and stores the value only on success; storing a new known value raises Changed.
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
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions;

internal class IntelliZoomExtension : IIntelliZoomExtension
{
    private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
    private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
    private readonly IDependentFeature _dependentFeature;
    private readonly IFapiCommandProtocol _fapiCommandProtocol;
    private readonly IHearingSystemInternal _hearingSystem;
    private readonly IParameterChecker _parameterChecker;

    /// <summary>
    /// Unknown means nothing is cached for the side: GetAsync treats it as a cache miss, and Set
    /// stores it without logging or raising Changed.
    /// </summary>
    private IntelliZoom _leftIntelliZoom = IntelliZoom.Unknown;
    private IntelliZoom _rightIntelliZoom = IntelliZoom.Unknown;


    public IntelliZoomExtension(
        IHearingSystemInternal hearingSystem,
        IAdvancedCommandProtocol advancedCommandProtocol,
        IFapiCommandProtocol fapiCommandProtocol,
        IActiveProgramInfoProtocol activeProgramInfoProtocol,
        IParameterChecker parameterChecker,
        IDependentFeature dependentFeature)
    {
        _advancedCommandProtocol = advancedCommandProtocol;
        _fapiCommandProtocol = fapiCommandProtocol;
        _activeProgramInfoProtocol = activeProgramInfoProtocol;
        _parameterChecker = parameterChecker;
        _dependentFeature = dependentFeature;
        _hearingSystem = hearingSystem;

        // These subscriptions keep the cache current from device notifications without any read
        // call, and let a disconnect clear it.
        _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
        _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
    }

    /// <summary>Called when the Intelli Zoom state is changed.</summary>
    public event EventHandler<IntelliZoomChangedArgs>? Changed;

    public async ValueTask<IntelliZoom> GetAsync(Side side, CancellationToken cancellationToken)
    {
        // Validation comes first because Get treats every side other than Left as Right, so an
        // Unknown side would otherwise read the right cache.
        side.ThrowIfUnknown();

        if (Get(side) != IntelliZoom.Unknown)
        {
            return Get(side);
        }

        // InitializeAsync receives this instance along with the side; a false result ends the read
        // with InitializationFailedException and leaves the cache Unknown.
        if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
        {
            throw new InitializationFailedException();
        }

        CharacteristicEventArgs args = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
        // Set stores the decoded value and raises Changed when it differs from the cached one, so
        // a first successful read also notifies subscribers unless decoding yields Unknown.
        Set(side, _activeProgramInfoProtocol.ToIntelliZoomState(args.Id, args.Data));

        return Get(side);
    }

    public async Task<bool> WriteAsync(
        IntelliZoom intelliZoom,
        CancellationToken cancellationToken,
        ReceiverSide receiverSide)
    {
        // All fans out to every side through the private overload; a value other than All, Left or
        // Right throws InvalidSideException.
        return receiverSide switch
        {
            ReceiverSide.All => await WriteAsync(intelliZoom, cancellationToken),
            ReceiverSide.Left => await WriteAsync(Side.Left, intelliZoom, cancellationToken),
            ReceiverSide.Right => await WriteAsync(Side.Right, intelliZoom, cancellationToken),
            _ => throw new InvalidSideException(receiverSide)
        };
    }

    public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId id, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();
        id.ThrowIfUnknown();

        // A monaural side is rejected only when it is not BiCros; a monaural BiCros side continues
        // to the program checks.
        if (_hearingSystem.DiscoveryInformation().IsConfiguredMonaural(side) &&
            !await _hearingSystem.CrosVolume().IsBiCrosAsync(side, cancellationToken))
        {
            Log.Message(
                $"Monaural and non-BiCros devices do not support directional hearing (Intelli Zoom).",
                _hearingSystem.ToString(side),
                LogChannels.Bluetooth);
            return false;
        }

        // A program the device does not report is an error, not a false result, so callers get
        // ValueIsInvalidException here.
        if (!await _hearingSystem.Program().HasProgramAsync(side, id, cancellationToken))
        {
            throw new ValueIsInvalidException($"No information about program {id} are available");
        }

        // Only ProgramId.One can support IntelliZoom; asking about any other program returns false
        // here without reading the configuration.
        if (id != ProgramId.One)
        {
            Log.Message(
                $"IntelliZoom is not supported for {id} because is only supported for {ProgramId.One}.",
                _hearingSystem.ToString(side),
                LogChannels.Bluetooth);
            return false;
        }

        // The final answer is the IntelliZoomAvailable configuration parameter, keyed by side and
        // by the GUID from discovery information for that side.
        bool result = await _parameterChecker.GetUpdatedConfigValue<bool>(
            _hearingSystem,
            HearingInstrumentParameterKeys.IntelliZoomAvailable(
                side,
                _hearingSystem.DiscoveryInformation().GetGuid(side)),
            cancellationToken, nameof(IsSupportedAsync));

        Log.Message(
            $"IntelliZoom feature{(result ? "" : " not")} supported.",
            _hearingSystem.ToString(side),
            LogChannels.Bluetooth);
        return result;
    }

    internal IntelliZoom Get(Side side)
    {
        // Any side other than Left, including Unknown, maps to the right field, so callers
        // validate the side before calling.
        return side == Side.Left
            ? _leftIntelliZoom
            : _rightIntelliZoom;
    }

    internal void Set(Side side, IntelliZoom value)
    {
        // Equal values return early, so repeated writes or events carrying the same state raise no
        // Changed event.
        if (Get(side) == value)
        {
            return;
        }

        switch (side)
        {
            case Side.Left:
                _leftIntelliZoom = value;
                break;
            case Side.Right:
                _rightIntelliZoom = value;
                break;
        }

        // Resetting to Unknown, as on disconnect, updates the field silently with no log and no
        // Changed event.
        if (value == IntelliZoom.Unknown)
        {
            return;
        }

        Log.Message(
            $"Intelli zoom is set to {value}.",
            _hearingSystem.ToString(side),
            LogChannels.Bluetooth);

        // The event carries the side and the new value and is raised through InvokeAsFireAndForget
        // rather than invoked directly.
        Changed.InvokeAsFireAndForget(this, new IntelliZoomChangedArgs(side, value));
    }

    private void OnActiveProgramInfoChanged(object? sender, CharacteristicEventArgs args)
    {
        // The side is read before the try block so the catch block can use it in the log header.
        Side side = args.Side;
        try
        {
            IntelliZoom oldValue = Get(side);
            IntelliZoom newValue = _activeProgramInfoProtocol.ToIntelliZoomState(args.Id, args.Data);
            // This comparison only decides whether to log the transition; Set repeats the same
            // check before storing.
            if (oldValue != newValue)
            {
                Log.Message(
                    $"IntelliZoomPosition changed from {oldValue} to {newValue}.",
                    _hearingSystem.ToString(side),
                    LogChannels.Bluetooth);
                Set(side, newValue);
            }
        }
        catch (Exception ex)
        {
            // Decoding failures are logged and swallowed so no exception leaves the event handler.
            Log.Exception(ex, forcedLogChannels: LogChannels.Bluetooth, header: _hearingSystem.ToString(side));
        }
    }

    private void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedArgs e)
    {
        // Every status other than Disconnected is ignored.
        if (e.ConnectionStatus != ConnectionStatus.Disconnected)
        {
            return;
        }

        // Clearing to Unknown forces the next GetAsync to reinitialize from the device, and lets
        // the next write run the SLNF step again.
        Set(e.Side, IntelliZoom.Unknown);
    }

    private async Task<bool> WriteAsync(IntelliZoom intelliZoom, CancellationToken cancellationToken)
    {
        // ToList starts a write for every side in Sides before any is awaited, so the sides are
        // written concurrently.
        var tasks = _hearingSystem.Sides
            .Select(side => WriteAsync(side, intelliZoom, cancellationToken)).ToList();

        // If a per-side write threw, awaiting WhenAll rethrows. Otherwise the result is true only
        // when every side returned true; for example, left true and right false gives false.
        await Task.WhenAll(tasks);
        return tasks.All(x => x.Result);
    }

    private async Task<bool> WriteAsync(Side side, IntelliZoom intelliZoom, CancellationToken cancellationToken)
    {
        try
        {
            // Unknown is rejected inside the try block, but ValueIsInvalidException is rethrown
            // below, so the caller still sees it.
            if (intelliZoom == IntelliZoom.Unknown)
            {
                throw new ValueIsInvalidException($"Cannot set Intelli Zoom to {intelliZoom}");
            }

            ProgramId programId = await _hearingSystem.Program().GetAsync(side, cancellationToken);
            // Support is checked against the currently active program, so while any program other
            // than One is active the write throws OperationNotSupportedException.
            if (!await IsSupportedAsync(side, programId, cancellationToken))
            {
                throw new OperationNotSupportedException("IntelliZoom is not supported");
            }

            // A value that is already cached returns true without contacting the device.
            if (Get(side) == intelliZoom)
            {
                Log.Message(
                    $"IntelliZoom is already set to {intelliZoom}.",
                    _hearingSystem.ToString(side),
                    LogChannels.Bluetooth);
                return true;
            }

            Log.Message(
                $"Writing IntelliZoom from {Get(side)} to {intelliZoom}.",
                _hearingSystem.ToString(side),
                LogChannels.Bluetooth);

            // EnsureSlnfIsFrontAsync runs only when moving from Unknown or SoundScape to a value
            // other than SoundScape; a change between two known values other than SoundScape skips
            // it.
            if (Get(side) == IntelliZoom.Unknown || Get(side) == IntelliZoom.SoundScape)
            {
                if (intelliZoom != IntelliZoom.SoundScape)
                {
                    Log.Message(
                        $"Setting IntelliZoom to {intelliZoom}, so need to set SLNF to Front.",
                        _hearingSystem.ToString(side),
                        LogChannels.Bluetooth);
                    await _dependentFeature.EnsureSlnfIsFrontAsync(_hearingSystem, side, cancellationToken);
                }
            }

            bool result;
            // The advanced control protocol is preferred when supported and FAPI is the fallback;
            // a side with neither throws OperationNotSupportedException.
            if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
            {
                result = await _advancedCommandProtocol.WriteIntelliZoomAsync(
                    intelliZoom,
                    _hearingSystem,
                    side,
                    cancellationToken);
            }
            else if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                result = await _fapiCommandProtocol.WriteIntelliZoomAsync(
                    intelliZoom,
                    _hearingSystem,
                    side,
                    cancellationToken);
            }
            else
            {
                throw new OperationNotSupportedException(
                    "No protocol available that supports this operation.");
            }

            // The cache is updated only after a confirmed write; a false result leaves the old
            // value in place.
            if (result)
            {
                Set(side, intelliZoom);
            }

            return result;
        }
        catch (OperationNotSupportedException)
        {
            // This type and the four that follow are rethrown unchanged, so callers can tell these
            // causes apart from a plain failed write.
            throw;
        }
        catch (ValueIsInvalidException)
        {
            throw;
        }
        catch (HighPerformanceModeActiveException)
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
        catch (Exception exception)
        {
            // Every other exception, including OperationCanceledException from the token and
            // failures inside the protocol writes, is logged with the side header and turned into
            // false.
            Log.Exception(exception, forcedLogChannels: LogChannels.Bluetooth, header: _hearingSystem.ToString(side));
            return false;
        }
    }
}
