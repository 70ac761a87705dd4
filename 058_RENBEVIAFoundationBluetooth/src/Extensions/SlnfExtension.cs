/*
 * Keeps a cached SLNF state for the left and right side and writes new states to the devices. Each
 * side's cached value starts as Unknown. GetAsync fills it from the active program info
 * characteristic, change notifications update it, and it is cleared back to Unknown when that side
 * reports Connected. A write first checks support (only Program0, with the configured availability
 * flag, and not on a monaural non-BiCros device). It then adjusts dependent features and sends the
 * value over the advanced control protocol, or over FAPI if that is missing. The new value is
 * cached only when the write succeeds. Set raises Changed only when a side's cached value changes
 * to something other than Unknown.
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
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattServices.HiService;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using ICharacteristic = RENBEVIA.Plugin.BLE.Abstractions.Contracts.ICharacteristic;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    /// <summary>
    /// Both event subscriptions are made in the constructor, so the cache follows device
    /// notifications from construction onward without any explicit start call.
    /// </summary>
    internal class SlnfExtension : ISlnfExtension
    {
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IDependentFeature _dependentFeature;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly IParameterChecker _parameterChecker;

        /// <summary>
        /// Per-side cache read through Get and changed only through Set. Unknown means the value
        /// has not been read since creation or since the last reconnect.
        /// </summary>
        private Slnf _leftSlnf = Slnf.Unknown;
        private Slnf _rightSlnf = Slnf.Unknown;

        public SlnfExtension(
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
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
        }

        /// <summary>
        /// The checks run in a fixed order. A monaural non-BiCros side returns false before the
        /// program is looked at. An unknown program throws even when it is not Program0. Only then
        /// is the Program0 restriction and the stored availability flag applied.
        /// </summary>
        public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId id, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            id.ThrowIfUnknown();

            if (_hearingSystem.DiscoveryInformation().IsConfiguredMonaural(side) &&
                !await _hearingSystem.CrosVolume().IsBiCrosAsync(side, cancellationToken))
            {
                Log.Message(
                    "Monaural and non-BiCros devices do not support directional hearing (SLNF).",
                    _hearingSystem.ToString(side));
                return false;
            }

            // A missing program throws instead of returning false, so callers can tell "not
            // supported" apart from "no information".
            if (!await _hearingSystem.Program().HasProgramAsync(side, id, cancellationToken))
            {
                throw new ValueIsInvalidException($"No information about program {id} are available");
            }

            if (id != ProgramId.Program0)
            {
                Log.Message(
                    $"SLNF is not supported for {id} because is only supported for {ProgramId.Program0}.",
                    _hearingSystem.ToString(side));
                return false;
            }

            // The availability flag is keyed by side and by that side's device GUID, so each
            // instrument is checked against its own configuration.
            var slnfAvailable = await _parameterChecker.GetUpdatedConfigValue<bool>(
                _hearingSystem,
                HearingInstrumentParameterKeys.SideLookNarrowFocusAvailable(
                    side, _hearingSystem.DiscoveryInformation().GetGuid(side)),
                cancellationToken,
                nameof(IsSupportedAsync));

            Log.Message(
                "SLNF is " + (slnfAvailable ? string.Empty : "not") + " supported.",
                _hearingSystem.ToString(side));
            return slnfAvailable;
        }

        public event EventHandler<SlnfChangedArgs>? Changed;

        /// <summary>
        /// Reading the SLNF state needs version 2 or later of the active program info
        /// characteristic. For example, version 1.x gives false and 2.0 gives true.
        /// </summary>
        public async ValueTask<bool> CanGetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            try
            {
                ICharacteristic characteristic = await _hearingSystem
                    .GetDevice(side)
                    .GetCharacteristicAsync(
                        HiService.Service,
                        ActiveProgramInfo.Characteristic,
                        CancellationToken.None);
                var result = _activeProgramInfoProtocol
                    .GetActiveProgramInfoVersion(characteristic.Id).Major > 1;
                Log.Message(
                    "Can" + (result ? string.Empty : " not") + " get SLNF state.",
                    _hearingSystem.ToString(side));
                return result;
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
                Log.Exception(e, header: _hearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// Reads the device only while the cache for this side is Unknown. Otherwise it returns the
        /// cached value, which notifications keep current.
        /// </summary>
        public async ValueTask<Slnf> GetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            await InitializeAsync(cancellationToken, side);
            return Get(side);
        }

        /// <summary>
        /// Maps the receiver side to a single-side write or to the write over every side of the
        /// system. Any other value throws InvalidSideException.
        /// </summary>
        public async Task<bool> WriteAsync(
            Slnf slnf,
            CancellationToken cancellationToken,
            ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteAsync(slnf, Side.Left, cancellationToken);

                case ReceiverSide.Right:
                    return await WriteAsync(slnf, Side.Right, cancellationToken);

                case ReceiverSide.Binaural:
                    return await WriteAsync(slnf, cancellationToken);

                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// An Unknown side throws here. Because Set calls Get first, Set rejects an Unknown side as
        /// well.
        /// </summary>
        internal Slnf Get(Side side)
        {
            side.ThrowIfUnknown();

            return side == Side.Left ? _leftSlnf : _rightSlnf;
        }

        /// <summary>
        /// Does nothing if the value is unchanged. Storing Unknown, as on reconnect, updates the
        /// cache without logging or raising Changed.
        /// </summary>
        internal void Set(Side side, Slnf value)
        {
            if (Get(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _leftSlnf = value;
                    break;

                case Side.Right:
                    _rightSlnf = value;
                    break;

                case Side.Unknown:
                default:
                    break;
            }

            if (value == Slnf.Unknown)
            {
                return;
            }

            Log.Message($"SLNF is set to {value}.", _hearingSystem.ToString(side));
            // The Changed handlers are invoked without being awaited, so the writer or
            // notification thread does not wait for subscribers.
            Tasks.InvokeAsFireAndForget(Changed, this, new SlnfChangedArgs(side, value));
        }

        /// <summary>
        /// Runs only on a cold cache. If the active program info cannot be initialized for this
        /// side, InitializationFailedException is thrown instead of leaving the value Unknown.
        /// Otherwise the current characteristic data is parsed and stored through Set.
        /// </summary>
        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (Get(side) != Slnf.Unknown)
            {
                return;
            }

            if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
            {
                throw new InitializationFailedException();
            }

            CharacteristicEventArgs characteristicEventArgs
                = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
            Set(
                side,
                _activeProgramInfoProtocol.ToSlnfInfo(characteristicEventArgs.Id, characteristicEventArgs.Data));
        }

        /// <summary>
        /// Any parse failure is logged and swallowed so that a bad notification cannot throw out of
        /// the event source. The comparison here only controls the log line, since Set also
        /// compares before storing.
        /// </summary>
        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            Side side = args.Side;
            try
            {
                var parsedValue = _activeProgramInfoProtocol.ToSlnfInfo(args.Id, args.Data);
                if (Get(side) != parsedValue)
                {
                    Log.Message(
                        $"Slnf Info changed from {Get(side)} to {parsedValue}.",
                        _hearingSystem.ToString(side));
                    Set(side, parsedValue);
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, header: _hearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Only a transition to Connected clears the side's cache, which forces the next GetAsync
        /// to read the device again. Other statuses leave the last known value in place.
        /// </summary>
        private void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedArgs e)
        {
            if (e.ConnectionStatus != ConnectionStatus.Connected)
            {
                return;
            }

            Set(e.Side, Slnf.Unknown);
        }

        /// <summary>
        /// Writes all sides at once. WhenAll rethrows if any side throws. Otherwise the result is
        /// true only if every side returned true, so one failing side gives false.
        /// </summary>
        private async Task<bool> WriteAsync(Slnf slnf, CancellationToken cancellationToken)
        {
            var tasks = _hearingSystem.Sides.Select(side => WriteAsync(slnf, side, cancellationToken)).ToList();
            await Task.WhenAll(tasks);

            return tasks.All(x => x.Result);
        }

        private async Task<bool> WriteAsync(Slnf slnf, Side side, CancellationToken cancellationToken)
        {
            try
            {
                // Unknown is only a cache marker and is never written to a device.
                if (slnf == Slnf.Unknown)
                {
                    throw new ValueIsInvalidException($"Cannot set SLNF to {slnf}");
                }

                // Support is checked against the program active right now, so writes pass only
                // while Program0 is running.
                ProgramId currentProgram = await _hearingSystem.Program().GetAsync(side, cancellationToken);
                if (!await IsSupportedAsync(side, currentProgram, cancellationToken))
                {
                    throw new OperationNotSupportedException("SLNF is not supported");
                }

                // An Unknown cache never matches a valid target, so a cold cache always leads to a
                // real device write.
                if (Get(side) == slnf)
                {
                    Log.Message($"Slnf is already set to {slnf}.", _hearingSystem.ToString(side));
                    return true;
                }

                Log.Message($"Writing Slnf from {Get(side)} to {slnf}.", _hearingSystem.ToString(side));
                // Leaving NarrowFocus for any other state first switches IntelliZoom to
                // DirMicStaticAdaptive through the dependent-feature helper.
                if (Get(side) == Slnf.NarrowFocus && slnf != Slnf.NarrowFocus)
                {
                    Log.Message(
                        $"To set SLNF to SLNF.{slnf} we need make sure IntelliZoom is DirMicStaticAdaptive as a workaround for FW bug.",
                        _hearingSystem.ToString(side));
                    await _dependentFeature.EnsureIntelliZoomIsDirMicStaticAdaptiveAsync(
                        _hearingSystem,
                        side,
                        cancellationToken);
                }
                else if (Get(side) == Slnf.Unknown || Get(side) == Slnf.Off)
                {
                    // Moving from Off or Unknown to any active state first disables baby boomer,
                    // mask mode and temporary instrument settings, in that order. Off to Off skips
                    // this.
                    if (slnf != Slnf.Off)
                    {
                        Log.Message(
                            $"Setting SLNF from Off to {slnf}, so need to disable other features.",
                            _hearingSystem.ToString(side));

                        await _dependentFeature.EnsureBabyBoomerIsDisabledAsync(
                            _hearingSystem, side, cancellationToken);
                        await _dependentFeature.EnsureMaskModeIsDisabledAsync(
                            _hearingSystem, side, cancellationToken);
                        await _dependentFeature.EnsureTemporaryHearingInstrumentSettingsIsDisabledAsync(
                            _hearingSystem, side, cancellationToken);
                    }
                }

                bool result;
                // The advanced control protocol takes precedence when both are available. A side
                // that supports neither protocol throws OperationNotSupportedException.
                if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
                {
                    result = await _advancedCommandProtocol.WriteSlnfInfoAsync(
                        slnf, _hearingSystem, side, cancellationToken);
                }
                else if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
                {
                    result = await _fapiCommandProtocol
                        .WriteSlnfInfoAsync(slnf, _hearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new OperationNotSupportedException(
                        "No protocol available that supports this operation.");
                }

                // The cache and the Changed event are updated only after the device accepts the
                // write. A false result leaves the old cached value.
                if (result)
                {
                    Set(side, slnf);
                }

                return result;
            }
            catch (OperationNotSupportedException)
            {
                // These exceptions, together with the ones below up to BluetoothDisabledException,
                // reach the caller unchanged, including the invalid-value and not-supported errors
                // thrown above.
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
            catch (Exception e)
            {
                // Any other failure is logged with the side header and reported as false, so the
                // binaural write does not abort for it.
                Log.Exception(e, header: _hearingSystem.ToString(side));
                return false;
            }
        }
    }
}
