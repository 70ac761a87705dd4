/*
 * Tracks the mask mode of each side of a hearing system and writes it through the FAPI command
 * protocol. The state is cached in two fields. GetAsync loads it lazily from the active program
 * info characteristic. Event handlers keep it current: they store decoded active program info
 * updates, reset it to Unknown on reconnect, and force it to Off on program changes, transaction
 * counter changes or Baby Boomer activation. Enabling or writing requires either of two support
 * checks, one for the Baby Boomer FAPI service and one for channel gain modification through the
 * Tinnitus Therapy service. All cache changes go through Set, and only changes to a value other
 * than Unknown raise Changed and update the dependent feature.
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
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.GattServices.HiService;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class MaskModeExtension : IMaskModeExtension
    {
        /// <summary>
        /// Compared with the Id of each FAPI contract reported by the device in IsSupportedAsync.
        /// </summary>
        private const int BabyBoomerServiceId = 0x32;
        /// <summary>
        /// Compared with contract Ids in IsChannelGainModificationSupportedAsync.
        /// </summary>
        private const int TinnitusTherapyServiceId = 0x21;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IDependentFeature _dependentFeature;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IHearingSystemInternal _hearingSystem;

        /// <summary>
        /// Cached left-side state, read only through Get and written only through Set;
        /// OnConnectionStatusChanged resets it to Unknown so that InitializeAsync reads it again
        /// from the device.
        /// </summary>
        private MaskMode _leftMaskEnable;

        private MaskMode _rightMaskEnable;

        public MaskModeExtension(IHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol, IFapiCommandProtocol fapiCommandProtocol, IDependentFeature dependentFeature)
        {
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _fapiCommandProtocol = fapiCommandProtocol;
            _hearingSystem = hearingSystem;
            _dependentFeature = dependentFeature;
            // These subscriptions, together with InitializeAsync and the private WriteAsync, are
            // the only paths that update the cached state.
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
            _hearingSystem.Fapi().TransactionCounterChanged += OnTransactionCounterChanged;
            _hearingSystem.Program().Changed += OnProgramChanged;
            _dependentFeature.BabyBoomerChanged += OnChanged;
        }
    
        /// <summary>
        /// Because of the short-circuit &amp;&amp;, the channel gain check runs only when
        /// IsSupportedAsync returns false. If either check passes, the dependent feature decides
        /// which limitations apply.
        /// </summary>
        public async Task<ModeLimitations> CanBeEnabledAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            var programId = await _hearingSystem.Program().GetAsync(side, cancellationToken);
            if (!await IsSupportedAsync(side, programId, cancellationToken) &&
                !await IsChannelGainModificationSupportedAsync(side, programId, cancellationToken))
            {
                throw new OperationNotSupportedException("Mask Mode is not supported");
            }

            return await _dependentFeature.GetModeLimitationAsync(_hearingSystem, side, cancellationToken);
        }

        /// <summary>
        /// Reads the HiService active program info characteristic and requires its protocol major
        /// version to be above 3, so version 4.x qualifies and 3.x does not. Connection and
        /// Bluetooth-disabled errors propagate; any other failure is logged and reported as false.
        /// </summary>
        public async ValueTask<bool> CanGetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            try
            {
                // The caller's token is not passed here, so this lookup ignores cancellation.
                var characteristic = await _hearingSystem.GetDevice(side).GetCharacteristicAsync(HiService.Service, ActiveProgramInfo.Characteristic, CancellationToken.None);
                var canGetState = _activeProgramInfoProtocol.GetActiveProgramInfoVersion(characteristic.Id).Major > 3;
                Log.Message($"Can{(canGetState ? "" : " not")} get Mask Mode state.", _hearingSystem.ToString(side));
                return canGetState;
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
                Log.Exception(e, null, LogChannels.Ble, _hearingSystem.ToString(side));
                return false;
            }
        }

        public event EventHandler<MaskModeChangedArgs>? Changed;

        /// <summary>
        /// Only reaches the device when the cached value for the side is Unknown; otherwise
        /// InitializeAsync returns at once and the cached value is returned.
        /// </summary>
        public async ValueTask<MaskMode> GetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            if (!await CanGetAsync(side, cancellationToken))
            {
                throw new OperationNotSupportedException("Getting state is not supported.");
            }

            await InitializeAsync(cancellationToken, side);
            return Get(side);
        }

        /// <summary>
        /// Succeeds only for Program1 on a side that speaks FAPI and reports a Tinnitus Therapy
        /// contract. A program the system doesn't know throws rather than returning false.
        /// </summary>
        public async ValueTask<bool> IsChannelGainModificationSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            programId.ThrowIfUnknown();
            if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
            {
                throw new ValueIsInvalidException($"No information about program {programId} are available");
            }

            if (programId != ProgramId.Program1)
            {
                Log.Message("It was defined that this should only be available in program 1.", _hearingSystem.ToString(side));
                return false;
            }

            if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                Log.Message("Does not support FAPI protocol, so does not support channel gain modification.", _hearingSystem.ToString(side));
                return false;
            }

            // A null result counts as a discovery failure and throws. An empty list is treated as
            // a normal answer.
            var contracts = (await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken))?.ToArray();
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            // All on an empty array is true, so a device reporting no contracts is reported as
            // unsupported.
            if (contracts.All(c => c.Id != TinnitusTherapyServiceId))
            {
                Log.Message($"Does not have Tinnitus Therapy Service. So does not support channel gain modification.", _hearingSystem.ToString(side));
                return false;
            }

            Log.Message($"Supports channel gain modification.", _hearingSystem.ToString(side));
            return true;
        }

        /// <summary>
        /// For Both, every side in the hearing system is written concurrently, and the result is
        /// true only if every write returned true. If any side throws one of the exceptions the
        /// private WriteAsync rethrows, WhenAll rethrows it instead of returning.
        /// </summary>
        public async Task<bool> WriteAsync(MaskMode maskMode, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)  
            {
                case ReceiverSide.Left:
                    return await WriteAsync(Side.Left, maskMode, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteAsync(Side.Right, maskMode, cancellationToken);
                case ReceiverSide.Both:
                    var tasks = _hearingSystem.Sides.Select(side => WriteAsync(side, maskMode, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    // All tasks have finished at this point, so reading Result does not block.
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Requires FAPI support and a Baby Boomer contract, with no Baby Boomer contract below
        /// major version 3, before asking the device about the given program. For example, contract
        /// version 2.x returns false, while 3.0 goes on to the command protocol query.
        /// </summary>
        public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            programId.ThrowIfUnknown();
            if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
            {
                throw new ValueIsInvalidException($"No information about program {programId} are available");
            }

            if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                Log.Message("Does not support FAPI protocol. So does not support Mask Mode.", _hearingSystem.ToString(side));
                return false;
            }

            var contracts = (await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken))?.ToArray();
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            if (contracts.All(c => c.Id != BabyBoomerServiceId))
            {
                Log.Message($"Does not have Baby Boomer Service. So does not support Mask Mode.", _hearingSystem.ToString(side));
                return false;
            }

            // Uses Any, so if several contracts share the Id, a single one below version 3 rejects
            // support.
            if (contracts.Any(c => c.Id == BabyBoomerServiceId && c.Version.Major < 3))
            {
                Log.Message($"Does not have Baby Boomer Service v 3.0 or higher. So does not support Mask Mode.", _hearingSystem.ToString(side));
                return false;
            }

            return await _fapiCommandProtocol.IsMaskModeSupportedAsync(_hearingSystem, side, programId, cancellationToken);
        }

        /// <summary>
        /// Any side other than Left reads the right-side field.
        /// </summary>
        internal MaskMode Get(Side side) => side == Side.Left ? _leftMaskEnable : _rightMaskEnable;

        /// <summary>
        /// Writing an unchanged value does nothing. Unknown is stored silently, without a log
        /// entry, a Changed event or a dependent feature update, which keeps reconnect resets
        /// invisible to clients.
        /// </summary>
        internal void Set(Side side, MaskMode value)
        {
            if (Get(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _leftMaskEnable = value;
                    break;
                case Side.Right:
                    _rightMaskEnable = value;
                    break;
            }

            if (value == MaskMode.Unknown)
            {
                return;
            }

            Log.Message($"Mask Mode State is set to {value}.", _hearingSystem.ToString(side));
            Changed.InvokeAsFireAndForget(this, new MaskModeChangedArgs(side, value));
            _dependentFeature.SetMaskMode(side, value);
        }

        /// <summary>
        /// Does nothing once the side holds a known value. Otherwise it initializes active program
        /// info for this side, throws if that fails, and decodes the current characteristic data
        /// into the cache.
        /// </summary>
        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (Get(side) != MaskMode.Unknown)
            {
                return;
            }

            if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
            {
                throw new InitializationFailedException();
            }

            var args = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
            Set(side, _activeProgramInfoProtocol.ToMaskModeState(args.Id, args.Data));
        }

        /// <summary>
        /// Updates that come from an active program info version without mask mode data throw a
        /// specific exception, which is ignored. Other decoding failures are logged and leave the
        /// cached state unchanged.
        /// </summary>
        private void OnActiveProgramInfoChanged(object? sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                var newState = _activeProgramInfoProtocol.ToMaskModeState(args.Id, args.Data);
                var oldState = Get(side);
                // Set repeats this comparison; the check here exists so the log line is written
                // only for real transitions.
                if (oldState != newState)
                {
                    Log.Message($"Mask mode changed from {oldState} to {newState}.", _hearingSystem.ToString(side));
                    Set(side, newState);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Ble, _hearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Any Baby Boomer value other than Off makes a side that is not Off report Off. This
        /// includes Unknown, so an unloaded side also raises Changed with Off.
        /// </summary>
        private void OnChanged(object? sender, BabyBoomerStateChangedArgs e)
        {
            if (e.Value == BabyBoomer.Off)
            {
                return;
            }

            if (Get(e.Side) == MaskMode.Off)
            {
                return;
            }

            Log.Message($"Baby Boomer was set to {e.Value} while Mask Mode is on, so inform client that Mask Mode is off.", _hearingSystem.ToString(e.Side));
            Set(e.Side, MaskMode.Off);
        }

        /// <summary>
        /// Only a transition to Connected resets the cache. The next GetAsync then reads the device
        /// again, and no Changed event is raised for the reset.
        /// </summary>
        private void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedArgs e)
        {
            if (e.ConnectionStatus != ConnectionStatus.Connected)
            {
                return;
            }

            Set(e.Side, MaskMode.Unknown);
        }

        private void OnProgramChanged(object? sender, ProgramInfoChangedArgs e)
        {
            // Only the On state continues; Unknown and Off both return early.
            if (Get(e.Side) == MaskMode.Unknown || Get(e.Side) != MaskMode.On)
            {
                return;
            }

            Log.Message("Program was changed while Mask Mode is on, so inform client that Mask Mode was switched off.");
            Set(e.Side, MaskMode.Off);
        }

        /// <summary>
        /// Every state except Off, including Unknown, is switched to Off and raises Changed.
        /// </summary>
        private void OnTransactionCounterChanged(object? sender, TransactionCounterChangedArgs e)
        {
            if (Get(e.Side) == MaskMode.Off)
            {
                return;
            }

            Set(e.Side, MaskMode.Off);
        }

        /// <summary>
        /// Rejects Unknown as a target, repeats the support check from CanBeEnabledAsync, and
        /// treats a match with the cached value as success without writing. The cache is updated
        /// only when the device reports success. Listed exception types propagate; any other error
        /// is logged and returned as false.
        /// </summary>
        private async Task<bool> WriteAsync(Side side, MaskMode maskMode, CancellationToken cancellationToken)
        {
            try
            {
                side.ThrowIfUnknown();
                if (maskMode == MaskMode.Unknown)
                {
                    throw new ValueIsInvalidException($"Cannot set Mask Mode to {maskMode}");
                }

                var programId = await _hearingSystem.Program().GetAsync(side, cancellationToken);
                if (!await IsSupportedAsync(side, programId, cancellationToken) &&
                    !await IsChannelGainModificationSupportedAsync(side, programId, cancellationToken))
                {
                    throw new OperationNotSupportedException("Mask Mode is not supported");
                }

                if (Get(side) == maskMode)
                {
                    Log.Message($"Mask Mode state is already set to {maskMode}.", _hearingSystem.ToString(side));
                    return true;
                }

                // After the equality check above, this branch runs only when moving away from
                // Unknown or Off. For example, going from Off to On first checks mode limitations,
                // then disables temporary settings and SLNF in that order, while requesting Off
                // skips these steps.
                if (Get(side) == MaskMode.Unknown || Get(side) == MaskMode.Off)
                {
                    if (maskMode != MaskMode.Off)
                    {
                        Log.Message($"Setting MaskMode from Off to {maskMode}, so need to disable other features.", _hearingSystem.ToString(side));
                        await _dependentFeature.ThrowIfModeLimitations(_hearingSystem, side, cancellationToken);
                        await _dependentFeature.EnsureTemporaryHearingInstrumentSettingsIsDisabledAsync(_hearingSystem, side, cancellationToken);
                        await _dependentFeature.EnsureSlnfIsDisabledAsync(_hearingSystem, side, cancellationToken);
                    }
                }

                Log.Message($"Writing Mask Mode state to {maskMode}.", _hearingSystem.ToString(side));
                var success = await _fapiCommandProtocol.WriteMaskModeStateAsync(maskMode, _hearingSystem, side, cancellationToken);
                if (success)
                {
                    // Goes through Set, so a successful write also raises Changed and informs the
                    // dependent feature.
                    Set(side, maskMode);
                }

                return success;
            }
            catch (OperationNotSupportedException)
            {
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
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Ble, _hearingSystem.ToString(side));
                return false;
            }
        }
    }
}
