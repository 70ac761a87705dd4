/*
 * Tracks, for each side of a hearing system, which streaming source is active and at what
 * streaming volume, and lets callers start or stop a TV box or phone clip stream and write the
 * volume. Source and volume are cached in per-side fields. GetSourceAsync and GetVolumeAsync fill
 * that cache on first use, the active program info and OBLE volume notifications keep it current,
 * and a disconnect clears it. Volume reads and writes take one of two paths, chosen from the
 * side's protocol versions: the active program info payload (version 9 or later) or basic control
 * command (version 3 or later), or else the OBLE volume characteristic. Source and volume events
 * are raised only when the stored value actually changes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.GattAccess;
using RENBEVIA.Foundation.Bluetooth.GattServices.HiService;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;


namespace RENBEVIA.Foundation.Bluetooth.Extensions;

/// <summary>
/// All per-side state lives in paired left and right fields selected by Side. The Get-style helpers
/// treat any side other than Left as Right, and the Set-style helpers ignore sides other than Left
/// and Right.
/// </summary>
internal class StreamingExtension : IStreamingExtension
{
    private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
    private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
    private readonly IFapiCommandProtocol _fapiCommandProtocol;
    private readonly IHearingSystemInternal _hearingSystem;
    private readonly IStreamingSourceParser _streamingSourceParser;
    private readonly IBasicCommandProtocol _basicCommandProtocol;
    /// <summary>
    /// Set once active program info has been initialized for the side and its source cached;
    /// cleared on disconnect so the next GetSourceAsync initializes again.
    /// </summary>
    private bool _isInitializedLeft;
    private bool _isInitializedRight;
    /// <summary>
    /// True while OnObleVolumeChanged is subscribed to the side's OBLE volume characteristic;
    /// guards against subscribing twice or unsubscribing when nothing is subscribed.
    /// </summary>
    private bool _isSubscribedLeft;
    private bool _isSubscribedRight;
    /// <summary>
    /// Cached volume per side; null means not yet read or cleared by a disconnect, which makes
    /// GetVolumeAsync read it from the device.
    /// </summary>
    private IStreamingVolume? _leftStreamingVolume;
    /// <summary>
    /// Cached source per side; both the default value and the value after a disconnect are
    /// StreamingSource.None.
    /// </summary>
    private StreamingSource _leftStreamingSource;
    private IStreamingVolume? _rightStreamingVolume;
    private StreamingSource _rightStreamingSource;

    public StreamingExtension(
        IHearingSystemInternal hearingSystem,
        IAdvancedCommandProtocol advancedCommandProtocol,
        IFapiCommandProtocol fapiCommandProtocol,
        IActiveProgramInfoProtocol activeProgramInfoProtocol,
        IStreamingSourceParser streamingSourceParser,
        IBasicCommandProtocol basicCommandProtocol)
    {
        _advancedCommandProtocol = advancedCommandProtocol;
        _fapiCommandProtocol = fapiCommandProtocol;
        _activeProgramInfoProtocol = activeProgramInfoProtocol;
        _hearingSystem = hearingSystem;
        _streamingSourceParser = streamingSourceParser;
        _basicCommandProtocol = basicCommandProtocol;

        // These subscriptions keep the cache in step with the device from construction on: program
        // info changes update source and volume, accessory changes are forwarded, and a disconnect
        // resets that side's cached state.
        _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
        _hearingSystem.BondedAccessories.BondedAccessoriesChanged += OnBondedAccessoriesChanged;
        _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
    }

    /// <inheritdoc />
    public event EventHandler<BondedAccessoriesChangedArgs>? DeviceAvailabilityChanged;

    /// <inheritdoc />
    public async Task<bool> DisableStreamingDeviceAsync(
        StreamingDevice streamingDevice,
        CancellationToken cancellationToken,
        ReceiverSide receiverSide = ReceiverSide.All) =>
        await WriteStreamingDeviceStateAsync(streamingDevice, State.Disable, cancellationToken, receiverSide);

    /// <inheritdoc />
    public async Task<bool> EnableStreamingDeviceAsync(
        StreamingDevice streamingDevice,
        CancellationToken cancellationToken,
        ReceiverSide receiverSide = ReceiverSide.All) =>
        await WriteStreamingDeviceStateAsync(streamingDevice, State.Enable, cancellationToken, receiverSide);

    /// <inheritdoc />
    public async ValueTask<BondedAccessories> GetAvailableDevicesAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        return await _hearingSystem.BondedAccessories.GetBondedAccessoriesAsync(side, cancellationToken);
    }

    /// <inheritdoc />
    public async ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
    {
        // The maximum slider position depends on the protocol: active program info version 9 or
        // later gives 15, otherwise OBLE support gives 19, and a side with neither gives 0, which
        // makes WriteStreamingVolumeAsync reject every nonzero slider value. The version check
        // comes first, so a version 9 side that also supports OBLE still returns 15.
        var version = await _hearingSystem.Protocols.GetActiveProgramInfoVersion(side);
        if (version.Major >= 9)
        {
            return 15;
        }

        var supportsObleProtocol = await _hearingSystem.Protocols.SupportsObleProtocol(side, cancellationToken);
        if (supportsObleProtocol)
        {
            return 19;
        }

        return 0;
    }

    /// <inheritdoc />
    public async ValueTask<StreamingSource> GetSourceAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // Once a side is initialized, the cached source is returned without any device access;
        // OnActiveProgramInfoChanged keeps that cache current afterwards.
        if (GetInitialized(side))
        {
            return GetStreamingSource(side);
        }

        // Initialization must succeed before the stored active program info can be read; on
        // failure InitializationFailedException propagates and the side stays uninitialized.
        await ThrowIfInitializationFails(side, cancellationToken);

        SetInitialized(side, true);

        // The program info Id and Data are decoded together with the side's platform into an
        // internal source, mapped to the public StreamingSource and stored through
        // SetStreamingSource.
        var args = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);

        var platform = await _hearingSystem.Platform().GetAsync(side);
        SetStreamingSource(
            side,
            ToStreamingSource(_activeProgramInfoProtocol.ToStreamingSource(
                args.Id,
                args.Data,
                platform,
                _streamingSourceParser)));

        // With version 9 or later the volume travels in the same program info payload; otherwise
        // it comes from the OBLE characteristic and is read only when the source is an OBLE
        // stream.
        if ((await _hearingSystem.Protocols.GetActiveProgramInfoVersion(side)).Major >= 9)
        {
            await ThrowIfInitializationFails(side, CancellationToken.None);

            var streamingVolume = _activeProgramInfoProtocol.ToTvStreamerVolume(args.Id, args.Data);
            Set(side, streamingVolume);
        }
        else if (await HasObleStreamingStartedAsync(
                     StreamingSource.None,
                     GetStreamingSource(side),
                     side,
                     cancellationToken))
        {
            // Passing None as the previous source means any OBLE stream found on this first read
            // counts as just started. That subscribes to OBLE volume notifications if the side is
            // not yet subscribed, and then the current volume is read once.
            var result = await _hearingSystem.GetDevice(side).ReadAsync(
                ObleVolume.Characteristic,
                CancellationToken.None, nameof(GetSourceAsync));
            Set(side, FromObleVolume(result.Data));
        }

        return GetStreamingSource(side);
    }

    /// <summary>
    /// Shared guard for every path that reads stored active program info; passes this extension to
    /// InitializeAsync and turns a false result into InitializationFailedException.
    /// </summary>
    private async Task ThrowIfInitializationFails(Side side, CancellationToken cancellationToken)
    {
        if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
        {
            throw new InitializationFailedException();
        }
    }

    /// <inheritdoc />
    public async ValueTask<IStreamingVolume> GetVolumeAsync(Side side, CancellationToken cancellationToken)
    {
        side.ThrowIfUnknown();

        // A volume only exists for TV box, phone clip or TV streamer streams. Each check calls
        // GetSourceAsync, which initializes the side on first use, and the OR stops at the first
        // match.
        if (!(await IsTvBoxStreamingAsync(side, cancellationToken) ||
              await IsPhoneClipStreamingAsync(side, cancellationToken) ||
              await IsTvStreamerStreamingAsync(side, cancellationToken)))
        {
            throw new OperationNotSupportedException(
                "Can not read streaming volume when there is no stream");
        }

        // A cached volume wins; earlier reads, writes and notifications set it, and a disconnect
        // clears it.
        var streamingVolume = Get(side);

        if (streamingVolume != null)
        {
            return streamingVolume;
        }

        IStreamingVolume value;
        // Same selection as GetSourceAsync: version 9 or later decodes the volume from program
        // info, otherwise an OBLE-capable side reads the characteristic, and any other side is
        // refused.
        if ((await _hearingSystem.Protocols.GetActiveProgramInfoVersion(side)).Major >= 9)
        {
            await ThrowIfInitializationFails(side, CancellationToken.None);
            var programInfo = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);

            value = _activeProgramInfoProtocol.ToTvStreamerVolume(programInfo.Id, programInfo.Data);
        }
        else if (await _hearingSystem.Protocols.SupportsObleProtocol(side, cancellationToken))
        {
            var result = await _hearingSystem.GetDevice(side).ReadAsync(
                ObleVolume.Characteristic,
                CancellationToken.None, nameof(GetVolumeAsync));
            value = FromObleVolume(result.Data);
        }
        else
        {
            throw new OperationNotSupportedException(
                "Does not support OBLE nor Active Program Info Version 9, cannot get streaming volume.");
        }

        // Caching the value lets later calls skip the device read, and Set raises VolumeChanged
        // when the slider differs from the previous value.
        Set(side, value);

        return value;
    }

    /// <inheritdoc />
    public event EventHandler<StreamingSourceChangedArgs>? SourceChanged;

    /// <inheritdoc />
    public event EventHandler<StreamingVolumeChangedArgs>? VolumeChanged;

    /// <inheritdoc />
    public async Task<bool> WriteVolumeAsync(
        IStreamingVolume streamingVolume,
        CancellationToken cancellationToken,
        ReceiverSide receiverSide = ReceiverSide.All)
    {
        // Left and Right write a single side; All writes every side of the hearing system
        // concurrently.
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await WriteStreamingVolumeAsync(Side.Left, streamingVolume, cancellationToken);

            case ReceiverSide.Right:
                return await WriteStreamingVolumeAsync(Side.Right, streamingVolume, cancellationToken);

            case ReceiverSide.All:
                var tasks = _hearingSystem.Sides.Select(side =>
                    WriteStreamingVolumeAsync(side, streamingVolume, cancellationToken)).ToList();

                // WhenAll rethrows if any side's write throws. Otherwise the result is true only
                // when every side returned true, and also true when there are no sides.
                await Task.WhenAll(tasks);

                return tasks.All(x => x.Result);

            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    /// <summary>
    /// Any side other than Left reads the right-side field.
    /// </summary>
    internal IStreamingVolume? Get(Side side) => side == Side.Left ? _leftStreamingVolume : _rightStreamingVolume;

    internal bool GetInitialized(Side side) => side == Side.Left ? _isInitializedLeft : _isInitializedRight;

    internal StreamingSource GetStreamingSource(Side side) =>
        side == Side.Left ? _leftStreamingSource : _rightStreamingSource;

    internal bool IsSubscribedToVolumeChanges(Side side) => side == Side.Left ? _isSubscribedLeft : _isSubscribedRight;

    /// <summary>
    /// Deduplicates on SliderValue only. When old and new values are both non-null with equal
    /// sliders, nothing is stored or raised, so a new object with the same slider value does not
    /// replace the cached one.
    /// </summary>
    internal void Set(Side side, IStreamingVolume? value)
    {
        var previous = Get(side);
        if (previous is not null && value is not null && previous.SliderValue == value.SliderValue)
        {
            return;
        }

        switch (side)
        {
            case Side.Left:
                _leftStreamingVolume = value;
                break;

            case Side.Right:
                _rightStreamingVolume = value;
                break;
        }

        // Storing null clears the cache without raising VolumeChanged; only non-null values are
        // logged and announced.
        if (value is null)
        {
            return;
        }

        Log.Message($"Streaming Volume is set to {value}.", _hearingSystem.ToString(side));
        VolumeChanged.InvokeAsFireAndForget(this, new StreamingVolumeChangedArgs(side, value));
    }

    internal void SetInitialized(Side side, bool value)
    {
        switch (side)
        {
            case Side.Left:
                _isInitializedLeft = value;
                break;

            case Side.Right:
                _isInitializedRight = value;
                break;
        }
    }

    /// <summary>
    /// Stores the source only when it differs from the cached one. A change to None, as on
    /// disconnect, is stored silently, while any other new source is logged and raised as
    /// SourceChanged.
    /// </summary>
    internal void SetStreamingSource(Side side, StreamingSource value)
    {
        if (GetStreamingSource(side) == value)
        {
            return;
        }

        switch (side)
        {
            case Side.Left:
                _leftStreamingSource = value;
                break;

            case Side.Right:
                _rightStreamingSource = value;
                break;
        }

        if (value == StreamingSource.None)
        {
            return;
        }

        Log.Message($"Streaming Source is set to {value}.", _hearingSystem.ToString(side));
        SourceChanged.InvokeAsFireAndForget(this, new StreamingSourceChangedArgs(side, value));
    }

    internal void SetSubscribedToVolumeChanges(Side side, bool value)
    {
        switch (side)
        {
            case Side.Left:
                _isSubscribedLeft = value;
                break;

            case Side.Right:
                _isSubscribedRight = value;
                break;
        }
    }

    /// <summary>
    /// Enabling and disabling both require a bonded phone clip on the side. The advanced control
    /// protocol is preferred, with the Fapi protocol as fallback, and a side supporting neither is
    /// refused.
    /// </summary>
    private async Task<bool> EnableDisablePhoneClipAsync(Side side, State state, CancellationToken cancellationToken)
    {
        if (!(await GetAvailableDevicesAsync(side, cancellationToken)).PhoneClipAvailable)
        {
            throw new OperationNotSupportedException(
                $"Cannot {(state == State.Enable ? "enable" : "disable")} the stream as no Phone clip is available.");
        }

        if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
        {
            return await _advancedCommandProtocol.StartStopPhoneClipAsync(
                state,
                _hearingSystem,
                side,
                cancellationToken);
        }

        if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
        {
            return await _fapiCommandProtocol.StartStopPhoneClipAsync(
                state,
                _hearingSystem,
                side,
                cancellationToken);
        }

        throw new OperationNotSupportedException("No protocol available that supports this operation.");
    }

    private async Task<bool> EnableDisableTvBoxAsync(Side side, State state, CancellationToken cancellationToken)
    {
        var availableDevices = await GetAvailableDevicesAsync(side, cancellationToken);

        // A null result counts as no TV box, because a null int compared with greater-than zero is
        // false.
        var tvBoxAvailable = availableDevices?.NumberOfTvBoxes > 0;

        if (!tvBoxAvailable)
        {
            throw new OperationNotSupportedException(
                $"Cannot {(state == State.Enable ? "enable" : "disable")} the stream as no Tv Box is available.");
        }

        // Same protocol order as the phone clip path: advanced control first, then Fapi.
        var supportsAdvancedControl =
            await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken);
        if (supportsAdvancedControl)
        {
            return await _advancedCommandProtocol.StartStopTvBoxAsync(state, _hearingSystem, side, cancellationToken);
        }

        if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
        {
            return await _fapiCommandProtocol.StartStopTvBoxAsync(state, _hearingSystem, side, cancellationToken);
        }

        throw new OperationNotSupportedException("No protocol available that supports this operation.");
    }

    /// <summary>
    /// Detects OBLE stream transitions between two sources and keeps the OBLE volume subscription
    /// in step: a start subscribes unless already subscribed, and a stop unsubscribes if
    /// subscribed. For example, TvBox to HearingDevice is a stop and HearingDevice to
    /// PhoneClipMusic is a start. Only a start returns true, which tells callers to read the
    /// current volume once.
    /// </summary>
    private async Task<bool> HasObleStreamingStartedAsync(
        StreamingSource previousValue,
        StreamingSource currentValue,
        Side side,
        CancellationToken cancellationToken)
    {
        var obleStreamingStarted = !IsObleStream(previousValue) && IsObleStream(currentValue);
        await StartStreamingVolumeUpdates(side, obleStreamingStarted, cancellationToken);

        var obleStreamingStopped = IsObleStream(previousValue) && !IsObleStream(currentValue);
        await StopStreamingVolumeUpdates(side, obleStreamingStopped, cancellationToken);

        return obleStreamingStarted;
    }

    /// <summary>
    /// TV box, the three phone clip sources and TV streamer count as OBLE streams; every other
    /// source, including None, does not.
    /// </summary>
    private bool IsObleStream(StreamingSource streamingSource) =>
        streamingSource switch
        {
            StreamingSource.TvBox => true,
            StreamingSource.PhoneClipMusic => true,
            StreamingSource.PhoneClipRemoteMic => true,
            StreamingSource.PhoneClipVollan => true,
            StreamingSource.TvStreamer => true,
            _ => false
        };

    /// <summary>
    /// Each of these checks goes through GetSourceAsync, so it uses the cached source or
    /// initializes the side first.
    /// </summary>
    private async ValueTask<bool> IsPhoneClipStreamingAsync(Side side, CancellationToken cancellationToken)
    {
        var streamingSource = await GetSourceAsync(side, cancellationToken);
        return streamingSource == StreamingSource.PhoneClipMusic ||
               streamingSource == StreamingSource.PhoneClipRemoteMic ||
               streamingSource == StreamingSource.PhoneClipVollan;
    }

    private async ValueTask<bool> IsTvBoxStreamingAsync(Side side, CancellationToken cancellationToken) =>
        await GetSourceAsync(side, cancellationToken) == StreamingSource.TvBox;

    private async ValueTask<bool> IsTvStreamerStreamingAsync(Side side, CancellationToken cancellationToken) =>
        await GetSourceAsync(side, cancellationToken) == StreamingSource.TvStreamer;

    /// <summary>
    /// Runs on each active program info notification. It first updates the cached source, then
    /// updates the volume either from the payload (version 9 or later) or, when an OBLE stream
    /// starts, by reading the OBLE characteristic. Because this handler is async void, every
    /// exception is caught and logged here, since none could reach the code raising the event.
    /// </summary>
    private async void OnActiveProgramInfoChanged(object? sender, CharacteristicEventArgs args)
    {
        var side = args.Side;

        try
        {
            var previousValue = GetStreamingSource(side);
            // The platform is fetched on every notification because the decoder needs it together
            // with the payload.
            var platform = await _hearingSystem.Platform().GetAsync(side);
            var currentValue = ToStreamingSource(
                _activeProgramInfoProtocol.ToStreamingSource(
                    args.Id,
                    args.Data,
                    platform,
                    _streamingSourceParser));

            Log.Message($"Streaming Source Previous Source {previousValue} Current Source {currentValue} ");

            // SetStreamingSource compares as well; this check only adds the change log line.
            if (previousValue != currentValue)
            {
                Log.Message($"Streaming Source changed from {previousValue} to {currentValue}.",
                    _hearingSystem.ToString(side));

                SetStreamingSource(side, currentValue);
            }

            // The version 9 path returns early, so no OBLE subscription changes are made for such
            // sides.
            if ((await _hearingSystem.Protocols.GetActiveProgramInfoVersion(side)).Major >= 9)
            {
                await ThrowIfInitializationFails(side, CancellationToken.None);

                var streamVolume = _activeProgramInfoProtocol.ToTvStreamerVolume(args.Id, args.Data);

                Log.Message($"Streaming Source Volume {streamVolume.SliderValue} ");

                Set(side, streamVolume);

                return;
            }

            // Subscribing or unsubscribing is bounded by a fresh 30000 millisecond cancellation
            // timeout, while the follow-up volume read uses no cancellation.
            if (await HasObleStreamingStartedAsync(
                    previousValue,
                    currentValue,
                    side,
                    new CancellationTokenSource(30000).Token))
            {
                var result = await _hearingSystem.GetDevice(side).ReadAsync(
                    ObleVolume.Characteristic,
                    CancellationToken.None,
                    nameof(OnActiveProgramInfoChanged));
                Set(side, FromObleVolume(result.Data));
            }
        }
        catch (Exception exception)
        {
            Log.Exception(exception, header: _hearingSystem.ToString(side));
        }
    }

    /// <summary>
    /// Forwards non-null accessory changes as DeviceAvailabilityChanged; null arguments are
    /// dropped.
    /// </summary>
    private void OnBondedAccessoriesChanged(object? sender, BondedAccessoriesChangedArgs? e)
    {
        if (e != null)
        {
            DeviceAvailabilityChanged.InvokeAsFireAndForget(this, e);
        }
    }

    /// <summary>
    /// Only a disconnect matters. The side's source, volume, initialized flag and subscribed flag
    /// are all reset, so the next GetSourceAsync initializes again and a new OBLE stream subscribes
    /// again. Setting the source to None and the volume to null raises no events.
    /// </summary>
    private void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedArgs e)
    {
        if (e.ConnectionStatus != ConnectionStatus.Disconnected)
        {
            return;
        }

        SetStreamingSource(e.Side, StreamingSource.None);
        Set(e.Side, null);
        SetInitialized(e.Side, false);
        SetSubscribedToVolumeChanges(e.Side, false);
    }

    /// <summary>
    /// Handles OBLE volume notifications by decoding the two-byte payload and storing it when
    /// nothing is cached or the slider value differs. A payload of the wrong length throws inside
    /// the try and is logged, leaving the cache unchanged.
    /// </summary>
    private void OnObleVolumeChanged(object? sender, CharacteristicEventArgs eventArgs)
    {
        var side = eventArgs.Side;

        try
        {
            var previousValue = Get(side);
            var currentValue = FromObleVolume(eventArgs.Data);

            if (previousValue == null || previousValue.SliderValue != currentValue.SliderValue)
            {
                Log.Message(
                    $"Streaming Volume changed from {previousValue?.ToString() ?? "null"} to {currentValue}.",
                    _hearingSystem.ToString(side));
                Set(side, currentValue);
            }
        }
        catch (Exception exception)
        {
            Log.Exception(exception, header: _hearingSystem.ToString(side));
        }
    }

    /// <summary>
    /// Subscribes only when an OBLE stream has just started and no subscription is recorded for the
    /// side.
    /// </summary>
    private async Task StartStreamingVolumeUpdates(
        Side side,
        bool obleStreamingStarted,
        CancellationToken cancellationToken)
    {
        var shouldStartStreamingVolumeUpdates =
            !IsSubscribedToVolumeChanges(side) &&
            obleStreamingStarted;
        if (shouldStartStreamingVolumeUpdates)
        {
            await StartStreamingVolumeUpdatesAsync(side, cancellationToken);
        }
    }

    private async Task StartStreamingVolumeUpdatesAsync(Side side, CancellationToken cancellationToken)
    {
        var device = _hearingSystem.GetDevice(side);

        Log.Message("Starting streaming volume updates.", device.ToString());
        var result = await device.SubscribeAsync(
            ObleVolume.Characteristic,
            OnObleVolumeChanged,
            cancellationToken, nameof(StartStreamingVolumeUpdatesAsync));

        // The subscribed flag follows the result, so a failed subscribe is tried again on the next
        // detected start.
        SetSubscribedToVolumeChanges(side, result);

        Log.Message(
            result ? "Started streaming volume updates." : "Failed to start streaming volume updates.",
            device.ToString());
    }

    /// <summary>
    /// Unsubscribes only when an OBLE stream has just stopped and a subscription is recorded for
    /// the side.
    /// </summary>
    private async Task StopStreamingVolumeUpdates(
        Side side,
        bool obleStreamingStopped,
        CancellationToken cancellationToken)
    {
        var shouldStopStreamingVolumeUpdates =
            IsSubscribedToVolumeChanges(side) &&
            obleStreamingStopped;
        if (shouldStopStreamingVolumeUpdates)
        {
            await StopStreamingVolumeUpdatesAsync(side, cancellationToken);
        }
    }

    private async Task StopStreamingVolumeUpdatesAsync(Side side, CancellationToken cancellationToken)
    {
        var device = _hearingSystem.GetDevice(side);

        Log.Message("Stopping streaming volume updates.", device.ToString());
        var unsubscribed = await device.UnsubscribeAsync(
            ObleVolume.Characteristic,
            OnObleVolumeChanged,
            cancellationToken, nameof(StopStreamingVolumeUpdatesAsync));

        // The flag stays true when unsubscribing fails, so a later detected stop tries again.
        SetSubscribedToVolumeChanges(side, !unsubscribed);

        Log.Message(
            unsubscribed ? "Stopped streaming volume updates." : "Failed to stop streaming volume updates.",
            device.ToString());
    }

    /// <summary>
    /// Maps decoded internal sources to public ones. No stream and the telecoil phone loop both
    /// become HearingDevice, the TV box variants collapse to TvBox, the phone clip variants group
    /// into music, remote mic and Vollan, and the headset modes become PhoneAid. Because internal
    /// None maps to HearingDevice, this returns None only for values not listed here.
    /// </summary>
    private StreamingSource ToStreamingSource(InternalStreamingSource internalStreamingSource) =>
        internalStreamingSource switch
        {
            InternalStreamingSource.None or InternalStreamingSource.TeleCoilPhoneLoop => StreamingSource.HearingDevice,
            InternalStreamingSource.AppleDevice => StreamingSource.AppleDevice,
            InternalStreamingSource.TvBoxMono or InternalStreamingSource.TvBoxStereo
                or InternalStreamingSource.TvBoxSurround =>
                StreamingSource.TvBox,
            InternalStreamingSource.TvStreamer => StreamingSource.TvStreamer,
            InternalStreamingSource.PhoneClipMusicA2dp => StreamingSource.PhoneClipMusic,
            InternalStreamingSource.PhoneClipRemoteMicPartner or InternalStreamingSource.PhoneClipRemoteMicTable =>
                StreamingSource.PhoneClipRemoteMic,
            InternalStreamingSource.PhoneClipHfpNarrowBand or InternalStreamingSource.PhoneClipHfpWideBand =>
                StreamingSource.PhoneClipVollan,
            InternalStreamingSource.AndroidDevice => StreamingSource.AndroidDevice,
            InternalStreamingSource.AppleDeviceHeadSetMode or
                InternalStreamingSource.LeAudioHeadsetMode or
                InternalStreamingSource.ClassHeadsetMode or
                InternalStreamingSource.HeadsetModeMi => StreamingSource.PhoneAid,
            InternalStreamingSource.LeAudio => StreamingSource.LeAudio,
            InternalStreamingSource.A2DP => StreamingSource.A2DP,
            _ => StreamingSource.None
        };

    /// <summary>
    /// Decodes the two-byte OBLE volume: a second byte of 0 gives slider 0, otherwise the slider is
    /// the first byte plus one. For example, {4, 1} gives 5 and {4, 0} gives 0. Any other length
    /// throws ArgumentException.
    /// </summary>
    private static StreamingVolume FromObleVolume(byte[] data)
    {
        if (data.Length != 2)
        {
            throw new ArgumentException($"Length of oble volume is: {data.Length}");
        }

        return new StreamingVolume(data[1] == 0 ? 0 : data[0] + 1);
    }

    /// <summary>
    /// Dispatches enable or disable by receiver side, the same way WriteVolumeAsync does: one side
    /// directly, or all sides concurrently with a true result only when every side succeeds.
    /// </summary>
    private async Task<bool> WriteStreamingDeviceStateAsync(
        StreamingDevice streamingDevice,
        State state,
        CancellationToken cancellationToken,
        ReceiverSide receiverSide)
    {
        switch (receiverSide)
        {
            case ReceiverSide.Left:
                return await WriteStreamingDeviceStateInternalAsync(
                    streamingDevice,
                    state,
                    Side.Left,
                    cancellationToken);

            case ReceiverSide.Right:
                return await WriteStreamingDeviceStateInternalAsync(
                    streamingDevice,
                    state,
                    Side.Right,
                    cancellationToken);

            case ReceiverSide.All:
                var tasks = _hearingSystem.Sides.Select(side => WriteStreamingDeviceStateInternalAsync(
                    streamingDevice,
                    state,
                    side,
                    cancellationToken)).ToArray();
                await Task.WhenAll(tasks);

                return tasks.All(x => x.Result);

            default:
                throw new InvalidSideException(receiverSide);
        }
    }

    private async Task<bool> WriteStreamingDeviceStateInternalAsync(
        StreamingDevice streamingDevice,
        State state,
        Side side,
        CancellationToken cancellationToken)
    {
        Log.Message($"Setting streaming device {streamingDevice} to {state}", _hearingSystem.ToString(side));

        switch (streamingDevice)
        {
            // TvStreamer shares the TV box path, so it also requires a bonded TV box on the side.
            case StreamingDevice.TvBox:
            case StreamingDevice.TvStreamer:
                return await EnableDisableTvBoxAsync(side, state, cancellationToken);

            case StreamingDevice.PhoneClip:
                return await EnableDisablePhoneClipAsync(side, state, cancellationToken);

            default:
                throw new ArgumentOutOfRangeException(nameof(streamingDevice), streamingDevice, null);
        }
    }

    /// <summary>
    /// Checks that a stream is active and that the slider does not exceed GetMaximalPositionAsync
    /// for the side, then writes only when the value differs from the cache. Basic control command
    /// version 3 or later is preferred over OBLE. A false write result returns false and leaves the
    /// cache untouched.
    /// </summary>
    private async Task<bool> WriteStreamingVolumeAsync(
        Side side,
        IStreamingVolume streamingVolume,
        CancellationToken cancellationToken)
    {
        if (!(await IsTvBoxStreamingAsync(side, cancellationToken) ||
              await IsPhoneClipStreamingAsync(side, cancellationToken) ||
              await IsTvStreamerStreamingAsync(side, cancellationToken)))
        {
            throw new OperationNotSupportedException(
                "Can not write streaming volume when there is no stream");
        }

        var maximalVolume = await GetMaximalPositionAsync(side, cancellationToken);
        if (streamingVolume.SliderValue > maximalVolume)
        {
            throw new ValueIsInvalidException(
                $"{streamingVolume.SliderValue} exceeds maximum value of {maximalVolume}.");
        }

        Log.Message(
            $"Write streaming volume to {streamingVolume}.", _hearingSystem.ToString(side));
        var device = _hearingSystem.GetDevice(side);

        var currentVolume = Get(side);

        // When the cached slider already matches, no device write happens and the call still
        // reports success. A null cache always differs, so the first write always reaches the
        // device.
        if (currentVolume?.SliderValue != streamingVolume.SliderValue)
        {
            var basicControlCommandProtocolVersionInfo =
                await _hearingSystem.Protocols.GetBasicControlCommandInfoVersion(side, cancellationToken);
            if (basicControlCommandProtocolVersionInfo.Major >= 3)
            {
                var tvStreamerVolumeValueOnly = await _basicCommandProtocol.WriteTvStreamerVolumeAsync(
                    streamingVolume,
                    _hearingSystem,
                    side,
                    cancellationToken);
                if (!tvStreamerVolumeValueOnly)
                {
                    return false;
                }
            }

            else if (await _hearingSystem.Protocols.SupportsObleProtocol(side, cancellationToken))
            {
                // Inverse of FromObleVolume: slider 0 is sent as {0, 0}, and slider 5 is sent as
                // {4, 1}, which decodes back to 5.
                var buffer = streamingVolume.SliderValue == 0
                    ? new byte[] { 0, 0 }
                    : new[] { (byte)(streamingVolume.SliderValue - 1), (byte)1 };

                var result =
                    await device.WriteAsync(
                        ObleVolume.Characteristic,
                        buffer, cancellationToken, nameof(WriteStreamingVolumeAsync));

                if (!result)
                {
                    return false;
                }
            }
            else
            {
                throw new OperationNotSupportedException(
                    "Does not support OBLE nor Basic Control Command Version 3, cannot set streaming volume.");
            }

            // The cache is updated only after a successful write, which raises VolumeChanged when
            // the slider changed.
            Set(side, streamingVolume);

            return true;
        }

        // Reached only when the cached slider matches, so Set stores nothing and raises no event
        // because the slider values are equal.
        Set(side, streamingVolume);

        return true;
    }
}
