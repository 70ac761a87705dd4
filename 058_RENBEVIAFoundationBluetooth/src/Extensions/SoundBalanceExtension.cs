/*
 * Keeps a per-side cache of a hearing system's sound balance and sound-control shape, reads each
 * lazily from the device, and writes new balances through whichever control protocol a side
 * supports. GetAsync fills the cache through InitializeAsync, which combines the active program
 * info with the shape parameter. After that, the ActiveProgramInfoChanged handler keeps the cache
 * current, and a disconnect clears the balance back to null. WriteAsync checks that the current
 * program supports sound balance and validates the converted value. It skips the device write when
 * the cached position already matches; otherwise it tries the basic, advanced and then FAPI
 * protocol and caches the value only on success. Set is the single place that updates the balance
 * fields and raises Changed.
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

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class SoundBalanceExtension : ISoundBalanceExtension
    {
        /// <summary>
        /// Sentinel for a shape that has not been read yet; a shape of 255 read from the device is
        /// treated the same way and fetched again on the next call.
        /// </summary>
        private const byte InvalidSoundBalance = 255;

        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;

        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IBasicCommandProtocol _basicCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly IParameterChecker _parameterChecker;
        private readonly ISoundBalanceConverter _soundBalanceConverter;
        /// <summary>
        /// Both shape fields start at the sentinel so the first GetSoundControlShapeAsync for a
        /// side reads the device parameter.
        /// </summary>
        private byte _leftSoundControlShape = InvalidSoundBalance;

        /// <summary>
        /// Null means not read yet or cleared by a disconnect; InitializeAsync uses null as its
        /// signal to read from the device.
        /// </summary>
        private IExtendedSoundBalance? _leftSoundBalance;
        private byte _rightSoundControlShape = InvalidSoundBalance;

        private IExtendedSoundBalance? _rightSoundBalance;

        public SoundBalanceExtension(
            IHearingSystemInternal hearingSystem,
            IActiveProgramInfoProtocol activeProgramInfoProtocol,
            IAdvancedCommandProtocol advancedCommandProtocol,
            IFapiCommandProtocol fapiCommandProtocol,
            IBasicCommandProtocol basicCommandProtocol,
            IParameterChecker parameterChecker,
            ISoundBalanceConverter soundBalanceVolumeConverter)
        {
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _advancedCommandProtocol = advancedCommandProtocol;
            _fapiCommandProtocol = fapiCommandProtocol;
            _basicCommandProtocol = basicCommandProtocol;
            _parameterChecker = parameterChecker;

            _soundBalanceConverter = soundBalanceVolumeConverter;

            _hearingSystem = hearingSystem;
            // These handlers keep the cache in step with the device: a program info change
            // recomputes the balance and a disconnect clears it.
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
        }

        /// <inheritdoc />
        public ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            // An unknown side or program, or a program the side does not have, throws instead of
            // returning false.
            return IsSoundControlAvailableAsync(side, programId, cancellationToken);
        }

        /// <inheritdoc />
        public event EventHandler<SoundBalanceChangedArgs> Changed;

        /// <inheritdoc />
        public async ValueTask<ISoundBalance?> GetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // Reaches the device only when this side has no cached balance, so repeated calls
            // return the cached value.
            await InitializeAsync(cancellationToken, side);

            IExtendedSoundBalance? value = Get(side);

            return _soundBalanceConverter.FromExtendedSoundBalance(value);
        }

        /// <inheritdoc />
        public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // The side is only validated; both sides get the same step count from the converter.
            int maximalPosition = _soundBalanceConverter.GetMaxSteps();
            return new ValueTask<int>(maximalPosition);
        }

        /// <inheritdoc />
        public async Task<bool> WriteAsync(ISoundBalance soundBalance, CancellationToken cancellationToken,
                                           ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteAsync(Side.Left, soundBalance, cancellationToken);

                case ReceiverSide.Right:
                    return await WriteAsync(Side.Right, soundBalance, cancellationToken);

                case ReceiverSide.Both:
                    // Each side listed by the hearing system is written concurrently. A side that
                    // throws one of the exceptions rethrown by the per-side WriteAsync makes
                    // WhenAll throw.
                    var tasks = _hearingSystem.Sides
                                              .Select(side => WriteAsync(side, soundBalance, cancellationToken))
                                              .ToList();

                    await Task.WhenAll(tasks);

                    // All tasks have finished here, so Result does not block. The outcome is true
                    // only when every side succeeded, and true when there are no sides.
                    return tasks.All(x => x.Result);

                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        ///     Get Value from Extension.
        ///     We can't use returned value out of this extension as it may changed.
        /// </summary>
        /// <param name="side">Side of hearing instrument.</param>
        /// <returns>Previously read value.</returns>
        internal IExtendedSoundBalance? Get(Side side)
        {
            // Every side other than Left maps to the right field, so callers validate the side
            // beforehand.
            return side switch
                   {
                       Side.Left => _leftSoundBalance,
                       _ => _rightSoundBalance
                   };
        }

        /// <summary>
        ///     Get sound control shape
        /// </summary>
        /// <param name="side">Side of hearing instrument.</param>
        /// <param name="cancellationToken">CancellationToken for operation.</param>
        /// <returns>Value of variable.</returns>
        internal async ValueTask<byte> GetSoundControlShapeAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // A cached shape is returned without a device read.
            if (GetSoundControlShape(side) != InvalidSoundBalance)
            {
                return GetSoundControlShape(side);
            }

            // The shape parameter is keyed by side and by that side's device GUID from discovery
            // information.
            var parameter =
                HearingInstrumentParameterKeys
                   .SoundBalanceShape(side, _hearingSystem.DiscoveryInformation().GetGuid(side));
            byte sbcs = await _parameterChecker
                             .GetUpdatedConfigValue<byte>(_hearingSystem, parameter,
                                                          cancellationToken, nameof(GetSoundControlShapeAsync));

            // Caches the fetched shape so later balance conversions for this side skip the
            // parameter read.
            SetSoundControlShape(side, sbcs);

            return sbcs;
        }

        /// <summary>
        ///     Set value to extension.
        /// </summary>
        internal void Set(Side side, IExtendedSoundBalance? value)
        {
            IExtendedSoundBalance? previousValue = Get(side);
            // A new value equal to the cached one in both Percentage and SliderValue leaves the
            // cache untouched and raises no event. Two nulls are not skipped here but return
            // below.
            if (previousValue != null && value != null && previousValue.Percentage == value.Percentage &&
                previousValue.SliderValue == value.SliderValue)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _leftSoundBalance = value;
                    break;

                case Side.Right:
                    _rightSoundBalance = value;
                    break;
            }

            // Clearing to null, for example on disconnect, updates the field silently: nothing is
            // logged and Changed is not raised.
            if (value == null)
            {
                return;
            }

            Log.Message($"Sound Balance is set to {value}.", $"{_hearingSystem.ToString(side)}");
            // Handlers are fired without awaiting, so a slow subscriber does not delay a write or
            // a program-change update.
            Changed.InvokeAsFireAndForget(this, new SoundBalanceChangedArgs(side, _soundBalanceConverter.FromExtendedSoundBalance(value)));
        }

        /// <summary>
        ///     Set value to extension.
        /// </summary>
        internal void SetSoundControlShape(Side side, byte value)
        {
            // The value is stored as given, with no sentinel or range check.
            switch (side)
            {
                case Side.Left:
                    _leftSoundControlShape = value;
                    break;

                case Side.Right:
                    _rightSoundControlShape = value;
                    break;
            }

            Log.Message($"Sound Control Shape is {value}.", $"{_hearingSystem.ToString(side)}");
        }

        /// <summary>
        ///     Get Value from Extension.
        ///     We can't use returned value out of this extension as it may changed.
        /// </summary>
        /// <param name="side">Side of hearing instrument.</param>
        /// <returns>Previously read value.</returns>
        private byte GetSoundControlShape(Side side)
        {
            return side switch
                   {
                       Side.Left => _leftSoundControlShape,
                       _ => _rightSoundControlShape
                   };
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            // A non-null cached balance means this side is already initialized.
            if (Get(side) != null)
            {
                return;
            }

            // The active program info must be initialized before its data can be read. A false
            // result becomes InitializationFailedException.
            if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
            {
                throw new InitializationFailedException();
            }

            CharacteristicEventArgs args = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
            byte soundBalanceControlShape = await GetSoundControlShapeAsync(side, default);
            // The balance is derived from the program id, its raw data and the side's shape.
            // Because the cache was null, Set stores it and raises Changed.
            Set(side, _activeProgramInfoProtocol.ToSoundBalance(args.Id, args.Data, soundBalanceControlShape));
        }

        private async ValueTask<bool> IsSoundControlAvailableAsync(Side side, ProgramId programId,
                                                                   CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            programId.ThrowIfUnknown();

            // A program the side does not have is rejected with ValueIsInvalidException before any
            // parameter read.
            if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
            {
                throw new ValueIsInvalidException($"No information about program {programId} are available");
            }

            // Support is a per-program parameter, keyed by side, the program's slot and the device
            // GUID.
            var parameter = HearingInstrumentParameterKeys
                           .SoundBalanceAvailable(side, programId.ConvertToSlotInfo(),
                                                  _hearingSystem.DiscoveryInformation().GetGuid(side));
            bool isSupported =
                await _parameterChecker.GetUpdatedConfigValue<bool>(_hearingSystem, parameter,
                                                                    cancellationToken,
                                                                    nameof(IsSoundControlAvailableAsync));

            Log.Message($"Sound Control Available is {isSupported}.", $"{_hearingSystem.ToString(side)}");
            return isSupported;
        }

        /// <summary>
        /// Being async void, this handler catches every exception itself. An escaping exception
        /// would not reach the event raiser, so failures are only logged.
        /// </summary>
        private async void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            Side side = args.Side;
            try
            {
                IExtendedSoundBalance? previousValue = Get(side);
                byte soundBalanceControlShape = await GetSoundControlShapeAsync(side, default);
                IExtendedSoundBalance newValue = _activeProgramInfoProtocol.ToSoundBalance(args.Id, args.Data,
                                                     soundBalanceControlShape);

                // Only Percentage is compared here, so a change in SliderValue alone with the same
                // percentage does not update the cache.
                if (previousValue == null || previousValue.Percentage != newValue.Percentage)
                {
                    Log.Message(
                        $"Sound balance changed from {(previousValue == null ? "null" : previousValue.ToString())} " +
                        $"to {newValue}.", $"{_hearingSystem.ToString(side)}");
                    // Set compares once more, against whatever value is cached by then, before
                    // storing and raising Changed.
                    Set(side, newValue);
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, forcedLogChannels: LogChannels.General, header: $"{_hearingSystem.ToString(side)}");
            }
        }

        private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            // Only a full disconnect invalidates the cache; other status changes leave it as it
            // is.
            if (e.ConnectionStatus != ConnectionStatus.Disconnected)
            {
                return;
            }

            // With the cache null again, the next GetAsync for this side re-initializes from the
            // device.
            Set(e.Side, null);
        }

        private async Task<bool> WriteAsync(Side side, ISoundBalance soundBalance,
                                            CancellationToken cancellationToken)
        {
            try
            {
                // Support is checked against the program active on this side at the time of the
                // write.
                ProgramId programId = await _hearingSystem.Program().GetAsync(side, cancellationToken);

                if (!await IsSupportedAsync(side, programId, cancellationToken))
                {
                    throw new OperationNotSupportedException("Sound Balance is not supported");
                }

                IExtendedSoundBalance extendedSoundBalance = _soundBalanceConverter.FromSoundBalance(soundBalance);
                // Validation happens before any protocol call, so an invalid value never reaches
                // the device.
                _soundBalanceConverter.EnsureIsValid(extendedSoundBalance);

                // A null cache never matches, so the first write always goes to the device. With a
                // matching position, Set still runs and raises Changed only if Percentage or
                // SliderValue differ from the cache.
                if (Get(side)?.Position == extendedSoundBalance.Position)
                {
                    Log.Message($"Sound balance position is already set to {extendedSoundBalance}.",
                                $"{_hearingSystem.ToString(side)}");

                    Set(side, extendedSoundBalance);
                    return true;
                }

                Log.Message($"Write sound balance to {extendedSoundBalance}.", $"{_hearingSystem.ToString(side)}");

                bool result;

                // Protocol preference is basic control command version 2 or higher, then the
                // advanced control protocol, then FAPI; exactly one is used per write.
                if ((await _hearingSystem.Protocols.GetBasicControlCommandInfoVersion(side, cancellationToken)).Major
                    >= 2)
                {
                    result =
                        await _basicCommandProtocol.WriteSoundBalanceAsync(extendedSoundBalance, _hearingSystem, side,
                                                                           cancellationToken);
                }
                else if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
                {
                    result =
                        await _advancedCommandProtocol.WriteSoundBalanceAsync(extendedSoundBalance, _hearingSystem,
                                                                              side, cancellationToken);
                }
                else if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
                {
                    result =
                        await _fapiCommandProtocol.WriteSoundBalanceAsync(extendedSoundBalance, _hearingSystem, side,
                                                                          cancellationToken);
                }
                else
                {
                    throw new OperationNotSupportedException("No protocol available that supports this operation.");
                }

                // A false result leaves the cache unchanged so it keeps reflecting the last
                // confirmed value.
                if (result)
                {
                    Log.Message($"SoundBalance is successfully written to {extendedSoundBalance}.",
                                $"{_hearingSystem.ToString(side)}");
                    Set(side, extendedSoundBalance);
                }

                return result;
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
                // Any other failure, including cancellation or initialization failure, is logged
                // and reported as false rather than thrown.
                Log.Exception(e, forcedLogChannels: LogChannels.General, header: $"{_hearingSystem.ToString(side)}");
                return false;
            }
        }
    }
}
