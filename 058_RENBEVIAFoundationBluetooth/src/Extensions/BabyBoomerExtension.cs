/*
 * Tracks and writes a per-side Baby Boomer mode for the left and right instruments of a hearing
 * system. The mode is cached in two fields that start as Unknown. GetAsync fills the cache lazily
 * from the active program info characteristic, and hearing-system events (program info,
 * connection, transaction counter, program and mask mode changes) keep it current or reset it.
 * Writes first check support, which is cached per side, program and device checksum, then switch
 * off dependent features when needed, write over FAPI and update the cache. All changes to the
 * cached modes go through Set, which raises Changed and informs the dependent feature.
 */
using System;
using System.Collections.Generic;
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
using RENBEVIA.Foundation.Bluetooth.GattServices;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using HiService = RENBEVIA.Foundation.Bluetooth.GattServices.HiService;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class BabyBoomerExtension : IBabyBoomerExtension
    {
        /// <summary>
        /// FAPI contract id. The feature counts as present on a device only if one of its
        /// discovered contracts has this id; IsSupportedAsync checks for it.
        /// </summary>
        private const int BabyBoomerServiceId = 50;

        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IDependentFeature _dependentFeature;

        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IHearingSystemInternal _hearingSystem;

        /// <summary>
        /// Cached mode per side. Unknown means it has not been read yet, or was reset on reconnect.
        /// Set writes both fields and Get reads them.
        /// </summary>
        private BabyBoomer _leftBabyBoomerMode = BabyBoomer.Unknown;
        private BabyBoomer _rightBabyBoomerMode = BabyBoomer.Unknown;

        internal BabyBoomerExtension(
            IHearingSystemInternal hearingSystem,
            IDependentFeature dependentFeature,
            IFapiCommandProtocol fapiCommandProtocol,
            IActiveProgramInfoProtocol activeProgramInfoProtocol,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker)
        {
            _hearingSystem = hearingSystem;
            _dependentFeature = dependentFeature;
            // These subscriptions keep the cached modes in line with the devices between explicit
            // reads and writes; each handler below feeds into Set.
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
            _hearingSystem.Fapi().TransactionCounterChanged += OnTransactionCounterChanged;
            _hearingSystem.Program().Changed += OnProgramChanged;
            _dependentFeature.MaskModeChanged += OnMaskModeChanged;
            _fapiCommandProtocol = fapiCommandProtocol;
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
        }

        /// <summary>
        /// Reads the side's current program and throws OperationNotSupportedException if the
        /// feature is unsupported there. Otherwise it returns whatever limitations the dependent
        /// feature reports for enabling it.
        /// </summary>
        public async Task<ModeLimitations> CanBeEnabledAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            ProgramId program = await _hearingSystem.Program().GetAsync(side, cancellationToken);
            if (!await IsSupportedAsync(side, program, cancellationToken))
            {
                throw new OperationNotSupportedException($"Baby Boomer is not supported");
            }

            return await _dependentFeature.GetModeLimitationAsync(_hearingSystem, side, cancellationToken);
        }

        public async ValueTask<bool> CanGetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            try
            {
                // The version comes from the HiService active program info characteristic's id,
                // not from its data.
                ICharacteristic characteristic = await _hearingSystem.GetDevice(side).GetCharacteristicAsync(
                    HiService.HiService.Service, HiService.ActiveProgramInfo.Characteristic, cancellationToken);
                // Only a major version above 3 carries the state: version 4.x returns true and 3.x
                // returns false.
                bool can = _activeProgramInfoProtocol.GetActiveProgramInfoVersion(characteristic.Id).Major > 3;
                Log.Message($"Can{(can ? "" : " not")} get Baby Boomer state.", _hearingSystem.ToString(side));
                return can;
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

        public event EventHandler<BabyBoomerStateChangedArgs>? Changed;

        /// <summary>
        /// Throws when the device cannot report the state. Otherwise it reads the device only while
        /// the cache is Unknown, and then returns the cached value.
        /// </summary>
        public async ValueTask<BabyBoomer> GetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            if (!await CanGetAsync(side, cancellationToken))
            {
                throw new OperationNotSupportedException("State cannot be read for that device.");
            }

            await InitializeAsync(cancellationToken, side);

            return Get(side);
        }

        /// <summary>
        /// Left and Right write one side. All writes every entry of Sides concurrently and returns
        /// true only if each write returned true; with no sides it returns true. If a per-side
        /// write throws, awaiting WhenAll rethrows that exception.
        /// </summary>
        public async Task<bool> WriteAsync(BabyBoomer babyBoomer, CancellationToken cancellationToken,
            ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteAsync(babyBoomer, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteAsync(babyBoomer, Side.Right, cancellationToken);
                case ReceiverSide.All:
                    List<Task<bool>> tasks = _hearingSystem.Sides.Select(
                            side =>
                            {
                                return WriteAsync(babyBoomer, side, cancellationToken);
                            })
                        .ToList();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Returns a cached answer when the parameter checker reports it up to date. Otherwise it
        /// derives the answer from the device and stores it under a key built from side, program
        /// slot and device guid.
        /// </summary>
        public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId,
            CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            programId.ThrowIfUnknown();

            // The checksum is read before the answer is computed and is stored with the result.
            int checksum = await _hearingSystem.Checksum.GetAsync(side, cancellationToken);
            HearingInstrumentParameterKey<bool> key =
                HearingInstrumentParameterKeys.BabyBoomerFeatureSupported(side, programId.ConvertToSlotInfo(),
                    _hearingSystem.DiscoveryInformation().GetGuid(side));
            HearingInstrumentParameterAvailability<bool> availability =
                await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);
            if (availability.IsUpToDate)
            {
                return availability.Parameter!.Value;
            }

            // A program the device does not have throws ValueIsInvalidException, and nothing is
            // cached.
            if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
            {
                throw new ValueIsInvalidException($"No information about program {programId} are available");
            }

            bool isBabyBoomerSupported;

            // Without FAPI the answer is false, and that false is cached like any other result.
            if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                Log.Message("Does not support FAPI protocol.", _hearingSystem.ToString(side));
                isBabyBoomerSupported = false;
            }
            else
            {
                IEnumerable<FapiProtocol.Core.Contracts.IFapiContract>? contracts =
                    await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
                // Null contracts throw OperationFailedException before anything is cached.
                if (contracts is null)
                {
                    throw new OperationFailedException("Fapi Services cannot be discovered.");
                }

                // All is true when no contract has id 50, and also when the list is empty.
                if (contracts.All(c => c.Id != BabyBoomerServiceId))
                {
                    Log.Message("Does not have Baby Boomer Service.", _hearingSystem.ToString(side));
                    isBabyBoomerSupported = false;
                }
                else
                {
                    // Only with the service present is the device asked whether this particular
                    // program supports the feature.
                    isBabyBoomerSupported =
                        await _fapiCommandProtocol.IsBabyBoomerSupportedAsync(programId, _hearingSystem, side,
                            cancellationToken);
                }
            }

            // Both true and false results are stored, so a later call can return early.
            await _hearingInstrumentParameterChecker.SetValueAsync(key,
                new HearingInstrumentParameter<bool>(isBabyBoomerSupported, checksum), cancellationToken);

            return isBabyBoomerSupported;
        }

        /// <summary>
        /// Any side other than Left returns the right-hand value.
        /// </summary>
        internal BabyBoomer Get(Side side)
        {
            if (side == Side.Left)
            {
                return _leftBabyBoomerMode;
            }

            return _rightBabyBoomerMode;
        }

        /// <summary>
        /// Does nothing when the value is unchanged, so repeated notifications raise no duplicate
        /// events.
        /// </summary>
        internal void Set(Side side, BabyBoomer value)
        {
            if (Get(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _leftBabyBoomerMode = value;
                    break;
                case Side.Right:
                    _rightBabyBoomerMode = value;
                    break;
            }

            // A reset to Unknown is stored silently: clients get no Changed event for it, and the
            // dependent feature is not told.
            if (value == BabyBoomer.Unknown)
            {
                return;
            }

            Log.Message($"Baby Boomer State is set to {value}.", _hearingSystem.ToString(side));
            // Changed is raised without waiting for its handlers. The dependent feature is then
            // told of the new mode.
            Changed.InvokeAsFireAndForget(this, new BabyBoomerStateChangedArgs(side, value));
            _dependentFeature.SetBabyBoomer(side, value);
        }

        /// <summary>
        /// Runs only while the cached mode is Unknown. It initializes active program info for this
        /// side with this extension as the caller, throws InitializationFailedException if that
        /// fails, and decodes the current characteristic value into the cache.
        /// </summary>
        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (Get(side) != BabyBoomer.Unknown)
            {
                return;
            }

            if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
            {
                throw new InitializationFailedException();
            }

            CharacteristicEventArgs response = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
            Set(side, _activeProgramInfoProtocol.ToBabyBoomerState(response.Id, response.Data));
        }

        private void OnActiveProgramInfoChanged(object? sender, CharacteristicEventArgs args)
        {
            Side side = args.Side;
            try
            {
                BabyBoomer current = Get(side);
                // Decodes the pushed characteristic. If its version carries no Baby Boomer state,
                // ActiveProgramInfoVersionDoesNotSupportException is swallowed below and the cache
                // stays as it was.
                BabyBoomer state = _activeProgramInfoProtocol.ToBabyBoomerState(args.Id, args.Data);
                // When both current and decoded values are Unknown, Set is still called but does
                // nothing because the value is equal.
                if (current == BabyBoomer.Unknown || current != state)
                {
                    Log.Message(
                        $"Baby boomer mode changed from {current} to {state}.", _hearingSystem.ToString(side));
                    Set(side, state);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
            }
            catch (Exception e)
            {
                // Other decode failures are only logged, so a bad notification never reaches the
                // event source.
                Log.Exception(e, header: _hearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Only a transition to Connected matters. The side is reset to Unknown so that the next
        /// GetAsync reads the device again instead of trusting the old value.
        /// </summary>
        private void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedArgs e)
        {
            if (e.ConnectionStatus != ConnectionStatus.Connected)
            {
                return;
            }

            Set(e.Side, BabyBoomer.Unknown);
        }

        /// <summary>
        /// Any mask mode other than Off forces this side's mode to Off. This includes a cached
        /// Unknown, since only an existing Off is skipped.
        /// </summary>
        private void OnMaskModeChanged(object? sender, MaskModeChangedArgs e)
        {
            if (e.Mode == MaskMode.Off)
            {
                return;
            }

            if (Get(e.Side) == BabyBoomer.Off)
            {
                return;
            }

            Log.Message($"Mask Mode was set to {e.Mode} while Baby Boomer is on, so inform client that BabyBoomer is off.",
                _hearingSystem.ToString(e.Side));
            Set(e.Side, BabyBoomer.Off);
        }

        /// <summary>
        /// A program change turns a known, non-Off mode into Off. Unknown is left alone because
        /// there is nothing known to switch off.
        /// </summary>
        private void OnProgramChanged(object? sender, ProgramInfoChangedArgs e)
        {
            if (Get(e.Side) == BabyBoomer.Unknown)
            {
                return;
            }

            if (Get(e.Side) == BabyBoomer.Off)
            {
                return;
            }

            Log.Message(
                $"Program was changed while Baby Boomer is on, so inform client that Baby Boomer was switched off.");
            Set(e.Side, BabyBoomer.Off);
        }

        /// <summary>
        /// After a transaction counter change, a side that can still report its state keeps its
        /// cache. A side that no longer can is forced to Off.
        /// </summary>
        private async void OnTransactionCounterChanged(object? sender, TransactionCounterChangedArgs e)
        {
            try
            {
                // CanGetAsync already turns most failures into false, and false leads to Off. Here
                // only BluetoothException is caught and logged.
                if (await CanGetAsync(e.Side, CancellationToken.None))
                {
                    return;
                }

                Set(e.Side, BabyBoomer.Off);
            }
            catch (BluetoothException exception)
            {
                Log.Exception(exception);
            }
        }

        /// <summary>
        /// Writes one side. Unknown is rejected, and support is checked for the current program
        /// before the cache is compared. A request equal to the cache returns true without writing.
        /// The FAPI result decides both the return value and whether the cache is updated.
        /// </summary>
        private async Task<bool> WriteAsync(
            BabyBoomer babyBoomer,
            Side side,
            CancellationToken cancellationToken)
        {
            try
            {
                if (babyBoomer == BabyBoomer.Unknown)
                {
                    throw new ValueIsInvalidException($"Cannot set Baby Boomer to {babyBoomer}");
                }

                ProgramId program = await _hearingSystem.Program().GetAsync(side, cancellationToken);
                if (!await IsSupportedAsync(side, program, cancellationToken))
                {
                    throw new OperationNotSupportedException($"Baby Boomer is not supported");
                }

                // The support check runs before this comparison, so an unsupported device throws
                // even when the state would already match.
                if (Get(side) == babyBoomer)
                {
                    Log.Message($"Baby Boomer state is already set to {babyBoomer}.",
                        _hearingSystem.ToString(side));
                    return true;
                }

                // Turning the mode on from Unknown or Off first checks for blocking limitations,
                // which throw. It then disables temporary hearing instrument settings and SLNF, in
                // that order. A move from Unknown to Off skips all of this.
                if (Get(side) == BabyBoomer.Unknown ||
                    Get(side) == BabyBoomer.Off)
                {
                    if (babyBoomer != BabyBoomer.Off)
                    {
                        Log.Message($"Setting BabyBoomer from Off to {babyBoomer}, so need to disable other features.",
                            _hearingSystem.ToString(side));
                        await _dependentFeature.ThrowIfModeLimitations(_hearingSystem, side, cancellationToken);
                        await _dependentFeature.EnsureTemporaryHearingInstrumentSettingsIsDisabledAsync(
                            _hearingSystem, side, cancellationToken);
                        await _dependentFeature.EnsureSlnfIsDisabledAsync(_hearingSystem, side, cancellationToken);
                    }
                }

                Log.Message($"Writing Baby Boomer state to {babyBoomer}.", _hearingSystem.ToString(side));
                if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
                {
                    throw new OperationNotSupportedException(
                        $"No protocol available that supports this operation.");
                }

                bool succeeded =
                    await _fapiCommandProtocol.WriteBabyBoomerStateAsync(babyBoomer, _hearingSystem, side,
                        cancellationToken);
                // A false result leaves the cache unchanged, so a later Get still shows the
                // previous mode.
                if (succeeded)
                {
                    Set(side, babyBoomer);
                }

                return succeeded;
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
                // Any other failure is logged and reported as an unsuccessful write.
                Log.Exception(e, header: _hearingSystem.ToString(side));
                return false;
            }
        }
    }
}
