/*
 * Keeps, for each hearing-aid side, the last value of the active program info characteristic and
 * whether a notification subscription is in place. InitializeAsync, serialized by a static
 * semaphore, subscribes when needed and then reads the characteristic unless a value is already
 * cached while subscribed. Reads and notifications both reject null or empty data, store the
 * value, log a decoded summary and raise ActiveProgramInfoChanged. A disconnect records the side's
 * subscription in WasSubscribedLeft/Right, then clears its cache and subscription. A later
 * reconnect, or the end of high performance mode, re-runs InitializeAsync for a side that was
 * subscribed.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Converter;
using RENBEVIA.Foundation.Bluetooth.Device;
using static RENBEVIA.Foundation.Bluetooth.GattAccess.CharacteristicAccess;
using RENBEVIA.Foundation.Bluetooth.GattServices;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Tracking;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using ConnectionStatus = RENBEVIA.Foundation.Bluetooth.Abstractions.Models.ConnectionStatus;
using HiService = RENBEVIA.Foundation.Bluetooth.GattServices.HiService;

namespace RENBEVIA.Foundation.Bluetooth.Communication.ActiveProgramInfo
{
    internal class ActiveProgramInfoExtension : IActiveProgramInfoExtension
    {
        /// <summary>
        /// Static, so one permit is shared by every instance and both sides, and concurrent
        /// InitializeAsync calls run one at a time. Only InitializeAsync takes it: the notification
        /// and disconnect handlers write the caches without it.
        /// </summary>
        private static SemaphoreSlim ActiveProgramInfoSemaphore { get; } = new(1, 1);

        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly IStreamingSourceParser _streamingSourceParser;
        private readonly ITrackHelper _trackHelper;
        /// <summary>
        /// Last accepted payload per side. It is null before the first read or notification and
        /// again after a disconnect.
        /// </summary>
        private CharacteristicEventArgs _activeProgramInfoLeft;
        private CharacteristicEventArgs _activeProgramInfoRight;
        /// <summary>
        /// Set true only after SubscribeAsync succeeds in StartUpdates, and reset to false on
        /// disconnect.
        /// </summary>
        private bool _isSubscribedLeft;
        private bool _isSubscribedRight;
        /// <summary>
        /// Copy of the subscription flag taken at the last disconnect. Only the Disconnected branch
        /// updates it, so it stays true across a reconnect until the next disconnect. It decides
        /// whether a reconnect or leaving high performance mode re-initializes the side.
        /// </summary>
        public bool WasSubscribedLeft { get; internal set; }
        public bool WasSubscribedRight { get; internal set; }

        internal ActiveProgramInfoExtension(IHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol, ITrackHelper trackHelper, IStreamingSourceParser streamingSourceParser)
        {
            _hearingSystem = hearingSystem;
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _trackHelper = trackHelper;
            _streamingSourceParser = streamingSourceParser;
            // These two subscriptions drive the automatic re-initialization after a reconnect or
            // when high performance mode ends.
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
            _hearingSystem.HighPerformanceStateChange += OnHighPerformanceStateChanged;
        }

        public event EventHandler<CharacteristicEventArgs> ActiveProgramInfoChanged;

        /// <summary>
        /// Returns only the cache, with no Bluetooth read, and any side other than Left yields the
        /// right value. Callers must handle null.
        /// </summary>
        public CharacteristicEventArgs GetActiveProgramInfo(Side side)
        {
            return side == Side.Left
                ? _activeProgramInfoLeft
                : _activeProgramInfoRight;
        }

        /// <summary>
        /// Returns true when the side ends up with a cached payload that has data. Not being
        /// connected, and exceptions from subscribing, propagate to the caller. A rejected
        /// subscription returns false, and any read failure is logged and returns false. Example: a
        /// connected left side that is unsubscribed with an empty cache. StartUpdates subscribes,
        /// the read stores the payload and raises the event, and the result is true.
        /// </summary>
        public async Task<bool> InitializeAsync(object caller, Side side, CancellationToken cancellationToken)
        {
            // The wait sits before the try, so a cancelled wait throws without reaching the
            // Release in finally. The count is therefore only released after a successful acquire.
            await ActiveProgramInfoSemaphore.WaitAsync(cancellationToken);
            try
            {
                // Any status other than Connected, Connecting included, throws here while the
                // permit is held. The finally block still releases it.
                if (_hearingSystem.DeviceState().GetConnectionStatus(side) != ConnectionStatus.Connected)
                {
                    throw new HearingAidNotConnectedException(side);
                }

                // Subscribing before the read means a notification that arrives while the read is
                // pending is also handled.
                if (!IsSubscribed(side))
                {
                    if (!await StartUpdates(caller.ToString(), side, cancellationToken))
                    {
                        return false;
                    }
                }

                // Errors from the read, including the ArgumentException for null or empty data and
                // cancellation, become false, so a bad read does not throw to the caller.
                try
                {
                    await GetActiveProgramInfoAsync(caller, side, cancellationToken);
                }
                catch (Exception ex)
                {
                    Log.Exception(ex);
                   return false;
                }

                // Checked again because the disconnect handler can clear the cache without taking
                // the semaphore.
                return GetActiveProgramInfo(side) != null && GetActiveProgramInfo(side).Data != null;
            }
            finally
            {
                ActiveProgramInfoSemaphore.Release();
            }
        }

        internal bool IsSubscribed(Side side)
        {
            return side == Side.Left
                ? _isSubscribedLeft
                : _isSubscribedRight;
        }

        /// <summary>
        /// A null value clears the side and skips logging. A real value is stored first and then
        /// logged. The await also covers the platform and maximum volume lookups done while the log
        /// line is built.
        /// </summary>
        internal async Task SetActiveProgramInfo(Side side, CharacteristicEventArgs value)
        {
            switch (side)
            {
                case Side.Left:
                    _activeProgramInfoLeft = value;
                    break;
                case Side.Right:
                    _activeProgramInfoRight = value;
                    break;
            }

            if (value == null)
            {
                return;
            }

            await PrintActiveProgramInfo(value, side);
        }

        /// <summary>
        /// Only the change to subscribed is logged; clearing the flag is silent.
        /// </summary>
        internal void SetIsSubscribed(Side side, bool value)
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

            if (!value)
            {
                return;
            }

            Log.Message("Active Program Info Manager is subscribed", _hearingSystem.ToString(side));
        }

        private async Task GetActiveProgramInfoAsync(object caller, Side side, CancellationToken cancellationToken)
        {
            // When the side is both cached and subscribed the read is skipped, because
            // notifications update the cache through OnActiveProgramInfoReceived.
            if (GetActiveProgramInfo(side) != null && IsSubscribed(side))
            {
                return;
            }

            ReadResult result = await _hearingSystem
                .GetDevice(side)
                .ReadAsync(HiService.ActiveProgramInfo.Characteristic, cancellationToken, caller.ToString());

            // Null or empty data throws before anything is stored, leaving the previous cache in
            // place and raising no event. InitializeAsync turns this into false.
            if (result.Data == null)
            {
                throw new ArgumentException("Invalid Data: null");
            }

            if (result.Data.Length == 0)
            {
                throw new ArgumentException("Invalid Length: 0");
            }

            CharacteristicEventArgs characteristicArgs = new(side, result.Id, result.Data);
            await SetActiveProgramInfo(side, characteristicArgs);
            // Raised with the original caller as sender, whereas notification updates use this
            // instance.
            ActiveProgramInfoChanged?.InvokeAsyncSafe(caller, characteristicArgs);
        }

        /// <summary>
        /// Declared async void, so every exception is caught inside. Invalid or empty payloads are
        /// logged with the side and dropped, leaving the cache unchanged.
        /// </summary>
        private async void OnActiveProgramInfoReceived(object sender, CharacteristicEventArgs args)
        {
            try
            {
                if (args.Data == null)
                {
                    throw new ArgumentException("Invalid Data: null");
                }

                if (args.Data.Length == 0)
                {
                    throw new ArgumentException("Invalid Length: 0");
                }

                await SetActiveProgramInfo(args.Side, args);
                ActiveProgramInfoChanged?.InvokeAsyncSafe(this, args);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, 0, _hearingSystem.ToString(args.Side));
            }
        }

        private async void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            try
            {
                // Connecting is ignored; only a settled status changes anything.
                if (e.ConnectionStatus == ConnectionStatus.Connecting)
                {
                    return;
                }

                // The cache is cleared first. The subscription flag is then copied into
                // WasSubscribed before it is reset.
                if (e.ConnectionStatus == ConnectionStatus.Disconnected)
                {
                    await SetActiveProgramInfo(e.Side, null);

                    if (e.Side == Side.Left)
                    {
                        this.WasSubscribedLeft = this.IsSubscribed(e.Side);
                    }
                    else
                    {
                        this.WasSubscribedRight = this.IsSubscribed(e.Side);
                    }

                    // Must follow the copy above. Resetting first would record false, and the
                    // reconnect path would then never re-initialize this side.
                    SetIsSubscribed(e.Side, false);

                    return;
                }

                // Reached for every status other than Connecting and Disconnected. Only Connected
                // acts, and only for a side that was subscribed when it last disconnected.
                var wasSubscribed = e.Side == Side.Left ? this.WasSubscribedLeft : this.WasSubscribedRight;
                if (e.ConnectionStatus == ConnectionStatus.Connected && wasSubscribed)
                {
                    // While high performance mode is active the refresh is skipped.
                    // OnHighPerformanceStateChanged re-runs it once that mode ends, if the device
                    // is still connected.
                    if (_hearingSystem.GetDevice(e.Side).HighPerformanceState == HighPerformanceState.Active)
                    {
                        Log.Message("Connected: High Performance Mode is active - do not update active program info.", _hearingSystem.ToString(e.Side));
                        return;
                    }

                    // Started without awaiting and with no cancellation token, so the handler
                    // returns immediately and the boolean result goes unused.
                    InitializeAsync(this, e.Side, default).AsFireAndForget();
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private void OnHighPerformanceStateChanged(object sender, HighPerformanceStateChangedArgs e)
        {
            try
            {
                // Entering high performance mode needs no action. The handler continues only for a
                // change to any other state while the device is connected.
                if (e.State == HighPerformanceState.Active)
                {
                    return;
                }
                     
                if (_hearingSystem.GetDevice(e.Side).IsConnected == false)
                {
                    return;
                }

                // HP is deactivated and hearing aid is connected, so read the current values explicitly
                Log.Message("High Performance Mode was disabled and hearing aid is connected - update active program info", _hearingSystem.ToString(e.Side));

                var wasSubscribed = e.Side == Side.Left ? this.WasSubscribedLeft : this.WasSubscribedRight;
                if (wasSubscribed)
                {
                    // InitializeAsync performs a fresh read only when the side has no cached value
                    // or no subscription. If both exist, it returns true for the cached value
                    // without reading.
                    InitializeAsync(this, e.Side, default).AsFireAndForget();
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Like the other Print helpers, this decodes one field from the raw payload and appends
        /// "Label: value;". A decoding exception is swallowed, so the field is simply missing from
        /// the log line.
        /// </summary>
        private void PrintAccessories(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"Accessories: " +
                               $"{this._activeProgramInfoProtocol.ToBondedAccessories(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds one log line: each helper appends its field in this fixed order, and then the raw
        /// bytes are appended in BitConverter hex form. For example, bytes 0x01 and 0x2A give
        /// [01-2A]. A helper that throws leaves its field out, so the line is still written for
        /// payloads the protocol cannot fully decode.
        /// </summary>
        private async Task PrintActiveProgramInfo(CharacteristicEventArgs value, Side side)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("[Active Program Info]: ");
            // The two awaited helpers fetch the maximum volume and the platform on each call, so
            // every logged update also makes these lookups.
            await PrintVolume(value, side, builder);
            PrintProgram(value, builder);
            PrintBabyBoomerState(value, builder);
            PrintMaskMode(value, builder);
            PrintTemporaryHearingInstrumentSettings(value, builder);
            await PrintStreamingSource(value, side, builder);
            PrintSoundBalance(value, builder);
            PrintSlnf(value, builder);
            PrintIntelliZoomState(value, builder);
            PrintBatteryLevel(value, builder);
            PrintAccessories(value, builder);
            PrintCrosVolume(value, builder);
            PrintTinnitusVolume(value, builder);
            PrintOperationTime(value, builder);
            PrintNele(value, builder);
            PrintArcAddress(value, builder);
            PrintTeleCoil(value, builder);
            PrintEqualizer(value, builder);
            PrintLowBatteryBeepInterval(value, builder);
            PrintPowerOnDelay(value, builder);
            PrintReceiver(value, builder);
            builder.Append("[" + BitConverter.ToString(value.Data) + "]");
            builder.Append(".");
            Log.Message(builder.ToString(), _hearingSystem.ToString(side));
        }

        private void PrintArcAddress(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"ArcAddress: " +
                               $"{this._activeProgramInfoProtocol.ToArcAddress(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintBabyBoomerState(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"BabyBoomerState: " +
                               $"{this._activeProgramInfoProtocol.ToBabyBoomerState(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintBatteryLevel(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"Battery Level: " +
                               $"{this._activeProgramInfoProtocol.ToBatteryLevel(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintCrosVolume(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"CrosVolume: " +
                               $"{this._activeProgramInfoProtocol.ToCrosVolume(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintEqualizer(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"Equalizer: " +
                               $"{this._activeProgramInfoProtocol.ToEqualizerBands(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintIntelliZoomState(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"Intelli: " +
                               $"{this._activeProgramInfoProtocol.ToIntelliZoomState(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintLowBatteryBeepInterval(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"LowBatteryBeepInterval: " +
                               $"{this._activeProgramInfoProtocol.ToLowBatteryInterval(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintMaskMode(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"MaskMode: " +
                               $"{this._activeProgramInfoProtocol.ToMaskModeState(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintTemporaryHearingInstrumentSettings(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"THIS: " +
                               $"{this._activeProgramInfoProtocol.ToTemporaryHearingInstrumentSettings(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintNele(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"Nele: " +
                               $"{this._activeProgramInfoProtocol.ToNeleState(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintOperationTime(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"Operation Time: " +
                               $"{this._activeProgramInfoProtocol.ToOperationTimer(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintPowerOnDelay(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"PowerOnDelay: " +
                               $"{this._activeProgramInfoProtocol.ToPowerOnDelay(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintReceiver(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"Receiver State: " +
                               $"{this._activeProgramInfoProtocol.ToReceiverMuted(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintProgram(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"Program: " +
                               $"{this._activeProgramInfoProtocol.ToProgram(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintSlnf(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"SLNF: " +
                               $"{this._activeProgramInfoProtocol.ToSlnfInfo(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Decodes the payload twice, with a third argument of 5 and then 0. Both appends share one
        /// try, so if the first decode throws, the second entry is missing too.
        /// </summary>
        private void PrintSoundBalance(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"SoundBalance(5): " +
                               $"{this._activeProgramInfoProtocol.ToSoundBalance(value.Id, value.Data, 5)}" +
                               $";");
                builder.Append($"SoundBalance(0): " +
                               $"{this._activeProgramInfoProtocol.ToSoundBalance(value.Id, value.Data, 0)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The decoder needs the side's platform, fetched with no cancellation token. A failed
        /// lookup or decode drops only this entry.
        /// </summary>
        private async Task PrintStreamingSource(CharacteristicEventArgs value, Side side, StringBuilder builder)
        {
            try
            {
               var platform = await _hearingSystem.Platform().GetAsync(side, default);

                builder.Append($"StreamingSource: " +
                               $"{this._activeProgramInfoProtocol.ToStreamingSource(value.Id, value.Data, platform, _streamingSourceParser)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintTeleCoil(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"TeleCoil: " +
                               $"{this._activeProgramInfoProtocol.ToTeleCoilState(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        private void PrintTinnitusVolume(CharacteristicEventArgs value, StringBuilder builder)
        {
            try
            {
                builder.Append($"TinnitusVolume: " +
                               $"{this._activeProgramInfoProtocol.ToTinnitusVolume(value.Id, value.Data)}" +
                               $";");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Volume decoding depends on the side's maximal position, fetched without cancellation.
        /// Any failure drops only this entry.
        /// </summary>
        private async Task PrintVolume(CharacteristicEventArgs value, Side side, StringBuilder builder)
        {
            try
            {
                var maxVolume = await _hearingSystem.Volume().GetMaximalPositionAsync(side, CancellationToken.None);
                builder.Append($"Volume: " +
                               $"{this._activeProgramInfoProtocol.ToVolume(value.Id, value.Data, maxVolume)}" +
                               $";");
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Subscribes OnActiveProgramInfoReceived to the characteristic. When SubscribeAsync
        /// returns false the flag stays unset, so a later InitializeAsync tries again. Exceptions
        /// propagate to InitializeAsync's caller.
        /// </summary>
        private async Task<bool> StartUpdates(string caller, Side side, CancellationToken cancellationToken)
        {
            IDevice device = _hearingSystem.GetDevice(side);
            Log.Message("Starting active program info updates for " + caller + ".", device.ToString());

            if (!await device.SubscribeAsync(
                    HiService.ActiveProgramInfo.Characteristic,
                    OnActiveProgramInfoReceived,
                    cancellationToken, nameof(StartUpdates)))
            {
                return false;
            }

            SetIsSubscribed(side, true);
            return true;
        }
    }
}
