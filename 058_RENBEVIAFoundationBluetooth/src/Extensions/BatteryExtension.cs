/*
 * Keeps a per-side cache of battery level, low-battery beep interval and power-on delay for a
 * two-sided hearing system, and raises change events when a cached value changes. Reads take one
 * of two paths. When the active program info major version is 9 or higher and the side supports
 * FAPI, the value is read directly over FAPI. Otherwise it is decoded from the active program info
 * characteristic, which is loaded on demand or pushed through ActiveProgramInfoChanged. Writes try
 * the advanced control protocol, then FAPI, and update the cache only on success. A disconnect
 * clears that side's cache so the next read goes back to the device.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Plugin.BLE.Abstractions;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using RENBEVIA.Plugin.BLE.Abstractions.Exceptions;
using HearingSystemExtensions = RENBEVIA.Foundation.Bluetooth.Abstractions.HearingSystemExtensions;
using SystemSoundIndicator = RENBEVIA.Foundation.Shared.Abstractions.Models.SystemSoundIndicator;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    /// <summary>
    /// The left and right values are cached in separate fields. The Get* helpers and Set* helpers
    /// pick the field by side, and every read, write and event handler goes through them.
    /// </summary>
    internal class BatteryExtension : IBatteryExtension
    {
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IParameterChecker _parameterChecker;

        /// <summary>
        /// Null means the level has not been read yet or the side has disconnected.
        /// InitializeBatteryLevelAsync reads the device only while this is null.
        /// </summary>
        private BatteryLevel _batteryStatusLeft;
        private BatteryLevel _batteryStatusRight;
        /// <summary>
        /// Unknown marks "not read yet". InitializeLowBatteryBeepIntervalAsync and the write path's
        /// "already set" check both rely on this.
        /// </summary>
        private BeepInterval _leftLowBatteryBeepInterval = BeepInterval.Unknown;
        /// <summary>
        /// Unknown marks "not read yet" for the left power-on delay. InitializePowerOnDelayAsync
        /// reads the device only while the value is Unknown.
        /// </summary>
        private Delay _powerOnDelayChangedArgsLeft = Delay.Unknown;
        private Delay _powerOnDelayChangedArgsRight = Delay.Unknown;
        private BeepInterval _rightLowBatteryBeepInterval = BeepInterval.Unknown;

        public BatteryExtension(IHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol,
            IAdvancedCommandProtocol advancedCommandProtocol, IFapiCommandProtocol fapiCommandProtocol,
            IParameterChecker parameterChecker, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _advancedCommandProtocol = advancedCommandProtocol;
            _fapiCommandProtocol = fapiCommandProtocol;
            _hearingSystem = hearingSystem;
            // Subscribing here lets pushed characteristic updates and disconnects keep the cache
            // current without any polling.
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
            _parameterChecker = parameterChecker;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
        }

        public event EventHandler<BatteryLevelChangedArgs> BatteryLevelChanged;

        /// <summary>
        /// Reports whether the legacy active program info path can supply a power-on delay. Only a
        /// characteristic version with a major number above 1 qualifies: version 1.x returns false
        /// and 2.0 returns true.
        /// </summary>
        public async ValueTask<bool> CanGetPowerOnDelayAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            try
            {
                // The characteristic is fetched only for its Id, from which the protocol derives
                // the version.
                var gattCharacteristic = await _hearingSystem.GetDevice(side)
                    .GetCharacteristicAsync(GattServices.HiService.HiService.Service, GattServices.HiService.ActiveProgramInfo.Characteristic, cancellationToken);

                return _activeProgramInfoProtocol.GetActiveProgramInfoVersion(gattCharacteristic.Id).Major > 1;
            }
            catch (HearingAidNotConnectedException)
            {
                throw;
            }
            catch (BluetoothDisabledException)
            {
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e, forcedLogChannels: LogChannels.Trace, header: _hearingSystem.ToString(side));
                return false;
            }
        }

        public async ValueTask<BatteryLevel> GetBatteryLevelAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // Once a level is cached, this returns without touching the device. After a disconnect
            // the cache is null, so a device read happens again.
            await InitializeBatteryLevelAsync(cancellationToken, side);
            return GetBatteryLevel(side);
        }

        public async ValueTask<BeepInterval> GetLowBatteryBeepIntervalAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            var activeProgramVersion = await GetActiveProgramVersion(side);

            // Both conditions must hold. A version 9 device without FAPI still uses the
            // characteristic path. The FAPI path always reads the device, bypassing the cache, and
            // stores the result through SetLowBatteryBeepInterval, which raises the event if the
            // value changed.
            if (activeProgramVersion.Major >= 9 && _hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                var beepInterval = await _fapiCommandProtocol.GetBatteryIntervalAsync(_hearingSystem, side, cancellationToken);

                SetLowBatteryBeepInterval(side, beepInterval);
            }
            else
            {
                // Legacy path: reads the characteristic only while the cached interval is Unknown.
                await InitializeLowBatteryBeepIntervalAsync(cancellationToken, side);
            }

            return GetLowBatteryBeepInterval(side);
        }

        public async ValueTask<Delay> GetPowerOnDelayAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            var activeProgramVersion = await GetActiveProgramVersion(side);

            // Same split as for the beep interval: FAPI is used only for version 9 or higher with
            // FAPI support.
            if (activeProgramVersion.Major >= 9 && _hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                var delay = await _fapiCommandProtocol.GetPowerOnDelayAsync(_hearingSystem, side, cancellationToken);

                SetPowerOnDelay(side, delay);
            }
            else
            {
                // On the legacy path a characteristic version of 1.x cannot carry the delay, so
                // the read is refused instead of returning Unknown.
                if (await CanGetPowerOnDelayAsync(side, cancellationToken) == false)
                {
                    throw new OperationNotSupportedException("State cannot be read for that device.");
                }

                await InitializePowerOnDelayAsync(cancellationToken, side);
            }

            return GetPowerOnDelay(side);
        }

        public async ValueTask<bool> IsRechargeableAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // The parameter key combines the side with that side's discovery GUID, so each
            // physical device has its own stored value.
            var isRechargeable = await _parameterChecker.GetUpdatedConfigValue(_hearingSystem,
                HearingInstrumentParameterKeys.IsRechargeable(side, _hearingSystem.DiscoveryInformation().GetGuid(side)),
                cancellationToken);

            Log.Message($"Battery is {(isRechargeable ? "" : "not")} rechargeable.", _hearingSystem.ToString(side));

            return isRechargeable;
        }

        public event EventHandler<LowBatteryBeepIntervalChangedArgs> LowBatteryBeepIntervalChanged;

        public event EventHandler<PowerOnDelayChangedArgs> PowerOnDelayChanged;

        public async Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval, CancellationToken cancellationToken,
            ReceiverSide receiverSide)
        {
            // Left and Right map to a single write. Both runs one write per entry in
            // _hearingSystem.Sides concurrently and returns true only if every write returned
            // true. If a write throws, awaiting WhenAll rethrows that exception.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteLowBatteryBeepIntervalAsync(Side.Left, beepInterval, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteLowBatteryBeepIntervalAsync(Side.Right, beepInterval, cancellationToken);
                case ReceiverSide.Both:
                    var tasks = _hearingSystem.Sides.Select(side => WriteLowBatteryBeepIntervalAsync(side, beepInterval, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    // By this point every task has completed, so Result does not block.
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        public async Task<bool> WritePowerOnDelayAsync(Delay powerOnDelay, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            // Same mapping as the beep interval write: Both writes every side concurrently and
            // succeeds only if all of them succeed.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WritePowerOnDelayAsync(Side.Left, powerOnDelay, cancellationToken);
                case ReceiverSide.Right:
                    return await WritePowerOnDelayAsync(Side.Right, powerOnDelay, cancellationToken);
                case ReceiverSide.Both:
                    var tasks = _hearingSystem.Sides.Select(side => WritePowerOnDelayAsync(side, powerOnDelay, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        public async ValueTask<SystemSoundIndicator> GetLowBatteryIndicatorAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            SystemSoundIndicator lowBatteryIndicatorEnabled;

            // Version is read first. FAPI is used only for major version 9 or higher when FAPI is
            // supported.
            if ((await GetActiveProgramVersion(side)).Major >= 9 && _hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                var state = await _fapiCommandProtocol.GetIndicatorLowBatteryAsync(_hearingSystem, side, cancellationToken);

                // Any state other than Enabled, including an unexpected one, maps to Off.
                lowBatteryIndicatorEnabled = state == State.Enabled ? SystemSoundIndicator.On : SystemSoundIndicator.Off;
            }
            else
            {
                // The legacy path decodes the indicator from the active program info. If loading
                // that info for this side fails, the call throws instead of guessing.
                if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
                {
                    throw new InitializationFailedException();
                }

                var eventArgs = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);

                // The system-sounds decoding carries several indicators. Only the low-battery one
                // is used here.
                lowBatteryIndicatorEnabled = _activeProgramInfoProtocol.ToSystemSounds(eventArgs.Id, eventArgs.Data).LowBattery;
            }

            Log.Message($"Low battery indicator is set to {lowBatteryIndicatorEnabled}.", _hearingSystem.ToString(side));

            // The checksum is read only after the indicator is known. The boolean is stored
            // together with it, on both paths.
            var checkSum = await _hearingSystem.Checksum.GetAsync(side, cancellationToken);

            var parameterKey = HearingInstrumentParameterKeys.LowBatteryIndicatorEnabled(side, 
    _hearingSystem.DiscoveryInformation().GetGuid(side));

            // The stored value is true exactly when the indicator is On.
            await _hearingInstrumentParameterChecker.SetValueAsync(parameterKey,
                new HearingInstrumentParameter<bool>(lowBatteryIndicatorEnabled == SystemSoundIndicator.On, checkSum), cancellationToken);

            return lowBatteryIndicatorEnabled;
        }

        private async Task<Version> GetActiveProgramVersion(Side side)
        {
            // The version comes from the protocol layer, not from a characteristic read here as in
            // CanGetPowerOnDelayAsync.
            return await _hearingSystem.Protocols.GetActiveProgramInfoVersion(side);
        }

        internal BatteryLevel GetBatteryLevel(Side side)
        {
            // Any side other than Left reads the right-hand field. The same holds for the two
            // getters below.
            return side == Side.Left ? _batteryStatusLeft : _batteryStatusRight;
        }

        internal BeepInterval GetLowBatteryBeepInterval(Side side)
        {
            return side == Side.Left ? _leftLowBatteryBeepInterval : _rightLowBatteryBeepInterval;
        }

        internal Delay GetPowerOnDelay(Side side)
        {
            return side == Side.Left ? _powerOnDelayChangedArgsLeft : _powerOnDelayChangedArgsRight;
        }

        /// <summary>
        /// Does nothing when the value is unchanged. A null value clears the cache silently, which
        /// the disconnect handler relies on. A real value is logged and raised fire-and-forget with
        /// only its percentage.
        /// </summary>
        internal void SetBatteryLevel(Side side, BatteryLevel value)
        {
            if (GetBatteryLevel(side) == value)
            {
                return;
            }

            // A side other than Left or Right updates neither field.
            switch (side)
            {
                case Side.Left:
                    _batteryStatusLeft = value;
                    break;
                case Side.Right:
                    _batteryStatusRight = value;
                    break;
            }

            // Clearing to null must not raise BatteryLevelChanged, because there is no percentage
            // to report.
            if (value == null)
            {
                return;
            }

            Log.Message($"Battery Level is set to {value}.", _hearingSystem.ToString(side));

            BatteryLevelChanged?.InvokeAsFireAndForget(this, new BatteryLevelChangedArgs(side, value.Percentage));
        }

        /// <summary>
        /// Mirrors SetBatteryLevel: unchanged values are ignored, Unknown resets the cache without
        /// an event, and any other value is logged and raised fire-and-forget.
        /// </summary>
        internal void SetLowBatteryBeepInterval(Side side, BeepInterval value)
        {
            if (GetLowBatteryBeepInterval(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _leftLowBatteryBeepInterval = value;
                    break;
                case Side.Right:
                    _rightLowBatteryBeepInterval = value;
                    break;
            }

            // Resetting to Unknown, on disconnect or from a decoded Unknown, raises no event.
            if (value == BeepInterval.Unknown)
            {
                return;
            }

            Log.Message($"low battery beep interval is set to {value}.", _hearingSystem.ToString(side));

            LowBatteryBeepIntervalChanged.InvokeAsFireAndForget(this, new LowBatteryBeepIntervalChangedArgs(side, value));
        }

        /// <summary>
        /// Same contract as SetLowBatteryBeepInterval, applied to the power-on delay fields.
        /// </summary>
        internal void SetPowerOnDelay(Side side, Delay value)
        {
            if (GetPowerOnDelay(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _powerOnDelayChangedArgsLeft = value;
                    break;
                case Side.Right:
                    _powerOnDelayChangedArgsRight = value;
                    break;
            }

            if (value == Delay.Unknown)
            {
                return;
            }

            Log.Message($"power on delay is set to {value}.", _hearingSystem.ToString(side));

            PowerOnDelayChanged.InvokeAsFireAndForget(this, new PowerOnDelayChangedArgs(side, value));
        }

        /// <summary>
        /// The three Initialize methods share one pattern. They return early when the cache is
        /// already set, otherwise load active program info for the side, throw
        /// InitializationFailedException on failure, and decode the cached characteristic data.
        /// </summary>
        private async Task InitializeBatteryLevelAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetBatteryLevel(side) != null)
            {
                return;
            }

            if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
            {
                throw new InitializationFailedException();
            }

            var eventArgs = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);

            // Going through SetBatteryLevel means the first successful read also raises
            // BatteryLevelChanged.
            SetBatteryLevel(side, _activeProgramInfoProtocol.ToBatteryLevel(eventArgs.Id, eventArgs.Data));
        }

        private async Task InitializeLowBatteryBeepIntervalAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetLowBatteryBeepInterval(side) != BeepInterval.Unknown)
            {
                return;
            }

            if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
            {
                throw new InitializationFailedException();
            }

            var eventArgs = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);

            // A decoded Unknown leaves the cache Unknown, so the next call reads the
            // characteristic again.
            SetLowBatteryBeepInterval(side, _activeProgramInfoProtocol.ToLowBatteryInterval(eventArgs.Id, eventArgs.Data));
        }

        private async Task InitializePowerOnDelayAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetPowerOnDelay(side) != Delay.Unknown)
            {
                return;
            }

            if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
            {
                throw new InitializationFailedException();
            }

            var eventArgs = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);

            // As with the beep interval, a decoded Unknown keeps the delay uncached and raises no
            // event.
            SetPowerOnDelay(side, _activeProgramInfoProtocol.ToPowerOnDelay(eventArgs.Id, eventArgs.Data));
        }

        /// <summary>
        /// Each update has its own try/catch. A decoding failure in one value, such as a power-on
        /// delay the version does not support, does not stop the others from updating.
        /// </summary>
        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;

            UpdateBatteryLevel(args, side);
            UpdateLowBatteryBeepInterval(args, side);
            UpdatePowerOnDelay(args, side);
        }

        /// <summary>
        /// Only a transition to Disconnected matters. Any other status change leaves the cache
        /// untouched.
        /// </summary>
        private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            if (e.ConnectionStatus != ConnectionStatus.Disconnected)
            {
                return;
            }

            // Resetting all three values forces the next Get call after reconnecting to read the
            // device again. These resets raise no events because null and Unknown are filtered out
            // in the setters.
            SetBatteryLevel(e.Side, null);
            SetPowerOnDelay(e.Side, Delay.Unknown);
            SetLowBatteryBeepInterval(e.Side, BeepInterval.Unknown);
        }

        private void UpdateBatteryLevel(CharacteristicEventArgs args, Side side)
        {
            try
            {
                var oldValue = GetBatteryLevel(side);
                var newValue = _activeProgramInfoProtocol.ToBatteryLevel(args.Id, args.Data);

                // A null old value always updates. Otherwise only the percentage is compared; for
                // example, 80 to 80 is ignored even if other fields of BatteryLevel differ.
                if (oldValue == null || oldValue.Percentage != newValue.Percentage)
                {
                    Log.Message($"Battery state changed from {oldValue?.ToString() ?? "null"} to {newValue}.",
                        _hearingSystem.ToString(side));
                    SetBatteryLevel(side, newValue);
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, forcedLogChannels: LogChannels.Trace, header: _hearingSystem.ToString(side));
            }
        }

        private void UpdateLowBatteryBeepInterval(CharacteristicEventArgs args, Side side)
        {
            try
            {
                var oldValue = GetLowBatteryBeepInterval(side);
                var newValue = _activeProgramInfoProtocol.ToLowBatteryInterval(args.Id, args.Data);

                // SetLowBatteryBeepInterval repeats this comparison. This check exists so the
                // old-to-new transition is logged first.
                if (oldValue != newValue)
                {
                    Log.Message($"Low battery beep interval changed from {oldValue} to {newValue}.", _hearingSystem.ToString(side));
                    SetLowBatteryBeepInterval(side, newValue);
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, forcedLogChannels: LogChannels.Trace, header: _hearingSystem.ToString(side));
            }
        }

        private void UpdatePowerOnDelay(CharacteristicEventArgs args, Side side)
        {
            try
            {
                var oldValue = GetPowerOnDelay(side);
                var newValue = _activeProgramInfoProtocol.ToPowerOnDelay(args.Id, args.Data);

                // A decoded Unknown from an older characteristic resets the cache here and raises
                // no event.
                if (oldValue != newValue)
                {
                    Log.Message($"Power on delay changed from {oldValue} to {newValue}.", _hearingSystem.ToString(side));
                    SetPowerOnDelay(side, newValue);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
                // This exception can happen but it should not be logged as error as this is expected behavior in some cases.
            }
            catch (Exception e)
            {
                // Failures other than the unsupported-version case are logged on the trace channel
                // and swallowed, because this runs inside an event handler.
                Log.Exception(e, forcedLogChannels: LogChannels.Trace, header: _hearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Writes one side and returns whether the device accepted the value. Unknown is rejected.
        /// A value equal to the cache returns true with no device write, but while the cache is
        /// Unknown a write is always attempted.
        /// </summary>
        private async Task<bool> WriteLowBatteryBeepIntervalAsync(Side side, BeepInterval beepInterval, CancellationToken cancellationToken)
        {
            try
            {
                if (beepInterval == BeepInterval.Unknown)
                {
                    throw new ValueIsInvalidException($"Cannot set Interval to {beepInterval}");
                }

                if (GetLowBatteryBeepInterval(side) == beepInterval)
                {
                    Log.Message($"Low beep interval is already {beepInterval}.", _hearingSystem.ToString(side));
                    return true;
                }

                Log.Message($"Write low beep interval to {beepInterval}.", _hearingSystem.ToString(side));

                bool result;

                // The advanced control protocol takes priority. FAPI is tried only when advanced
                // control is unsupported, and with neither available the write is refused.
                if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
                {
                    result = await _advancedCommandProtocol.WriteLowBatteryBeepIntervalAsync(beepInterval, _hearingSystem, side, cancellationToken);
                }
                else if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
                {
                    result = await _fapiCommandProtocol.WriteLowBatteryBeepIntervalAsync(beepInterval, _hearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new OperationNotSupportedException("No protocol available that supports this operation.");
                }

                // The cache and LowBatteryBeepIntervalChanged are updated only when the device
                // reports success. A false result leaves the old value in place.
                if (result)
                {
                    SetLowBatteryBeepInterval(side, beepInterval);
                }

                return result;
            }
            catch (ValueIsInvalidException)
            {
                throw;
            }
            catch (OperationNotSupportedException)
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
            catch (Exception e)
            {
                Log.Exception(e, forcedLogChannels: LogChannels.Trace, header: _hearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// Same flow as the beep interval write: reject Unknown, skip a write that matches the
        /// cache, prefer advanced control over FAPI, and update the cache only when the write
        /// succeeds.
        /// </summary>
        private async Task<bool> WritePowerOnDelayAsync(Side side, Delay delay, CancellationToken cancellationToken)
        {
            try
            {
                if (delay == Delay.Unknown)
                {
                    throw new ValueIsInvalidException($"Cannot set Delay to {delay}");
                }

                if (GetPowerOnDelay(side) == delay)
                {
                    Log.Message($"Power on delay is already {delay}.", _hearingSystem.ToString(side));
                    return true;
                }

                Log.Message($"Write power on delay to {delay}.", _hearingSystem.ToString(side));

                bool result;

                // Advanced control is checked asynchronously per side. The FAPI support check is
                // synchronous.
                if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
                {
                    result = await _advancedCommandProtocol.WritePowerOnDelayAsync(delay, _hearingSystem, side, cancellationToken);
                }
                else if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
                {
                    result = await _fapiCommandProtocol.WritePowerOnDelayAsync(delay, _hearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new OperationNotSupportedException("No protocol available that supports this operation.");
                }

                if (result)
                {
                    // On success the cache is updated and PowerOnDelayChanged is raised, the same
                    // as for a pushed update.
                    SetPowerOnDelay(side, delay);
                }

                return result;
            }
            catch (ValueIsInvalidException)
            {
                throw;
            }
            catch (OperationNotSupportedException)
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
            catch (Exception e)
            {
                // Unexpected errors end as false, so with ReceiverSide.Both the combined result
                // becomes false instead of throwing.
                Log.Exception(e, forcedLogChannels: LogChannels.Trace, header: _hearingSystem.ToString(side));
                return false;
            }
        }
    }
}
