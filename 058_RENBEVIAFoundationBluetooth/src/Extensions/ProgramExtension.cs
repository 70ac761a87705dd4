/*
 * Tracks which hearing program is active on each side, reads program metadata, and switches
 * programs or writes custom program names. The current program per side is cached in two fields.
 * The cache is filled the first time GetAsync runs for a side, is updated by the active program
 * info change event, and is reset to Unknown when that side disconnects. Set raises Changed
 * without awaiting it, and only when the value changes to a known program. Metadata reads go
 * through the parameter checkers. Program writes pick a protocol in order: basic control command
 * version, then advanced control, then FAPI. Methods that take a ReceiverSide write to one side or
 * to every side and combine the results.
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
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class ProgramExtension : IProgramExtension
    {
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IDependentFeature _dependentFeature;
        private readonly IBasicCommandProtocol _basicCommand;
        private readonly IFapiCommandProtocol _fapiCommand;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly IParameterChecker _parameterChecker;
        /// <summary>
        /// Cached active program per side. Unknown means the program has not been read yet or the
        /// side has disconnected, and either case makes the next GetAsync initialize from the
        /// device again.
        /// </summary>
        private ProgramId _leftProgram = ProgramId.Unknown;
        private ProgramId _rightProgram = ProgramId.Unknown;

        public ProgramExtension(IHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol, IAdvancedCommandProtocol advancedCommandProtocol, IFapiCommandProtocol fapiCommandProtocol, IBasicCommandProtocol basicCommandProtocol,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker, IParameterChecker parameterChecker,
            IDependentFeature dependentFeature)
        {
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _advancedCommandProtocol = advancedCommandProtocol;
            _fapiCommand = fapiCommandProtocol;
            _basicCommand = basicCommandProtocol;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _parameterChecker = parameterChecker;
            _hearingSystem = hearingSystem;
            _dependentFeature = dependentFeature;
            // Both handlers are attached in the constructor, so from then on the cache follows
            // device notifications and connection changes.
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
        }

        /// <inheritdoc />
        public event EventHandler<ProgramInfoChangedArgs>? Changed;

        /// <inheritdoc />
        public async ValueTask<ProgramId> GetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            // InitializeAsync only talks to the device while the cached value for this side is
            // Unknown. After that, Get returns the cached value, which the change event keeps
            // current.
            await InitializeAsync(cancellationToken, side);
            return Get(side);
        }

        /// <inheritdoc />
        public async ValueTask<bool> AreCustomNamesSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            // The checksum is read first so that a newly computed answer can be stored together
            // with it in the parameter below.
            var checksum = await _hearingSystem.Checksum.GetAsync(side, cancellationToken);
            var key = HearingInstrumentParameterKeys.CustomProgramNamesSupported(side, _hearingSystem.DiscoveryInformation().GetGuid(side));
            var availability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);

            // A cached answer that is still up to date is returned without any device traffic.
            if (availability.IsUpToDate)
                return availability.Parameter.Value;

            // A side without FAPI support gets false, and that false is cached in the same way as
            // an answer read from the device.
            var areCustomNamesSupported = false;

            if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
                areCustomNamesSupported = await _fapiCommand.AreCustomProgramNamesSupported(side, _hearingSystem, cancellationToken);

            await _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<bool>(areCustomNamesSupported, checksum), cancellationToken);
            Log.Message($"Custom Program names {(areCustomNamesSupported ? "are" : "are not")} supported.", _hearingSystem.ToString(side));
            return areCustomNamesSupported;
        }

        public async ValueTask<string> GetCustomNameAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            programId.ThrowIfUnknown();

            if (!await HasProgramAsync(side, programId, cancellationToken))
                throw new ValueIsInvalidException($"No information about program {programId} are available");

            // The support check uses CancellationToken.None, so the caller's token cannot cancel
            // it. The caller's token does still apply to the checksum and name reads that follow.
            if (!await AreCustomNamesSupportedAsync(side, CancellationToken.None))
                throw new OperationNotSupportedException("Feature not supported for that device.");

            var checksum = await _hearingSystem.Checksum.GetAsync(side, cancellationToken);
            var key = HearingInstrumentParameterKeys.CustomProgramName(side, programId.ConvertToSlotInfo(), _hearingSystem.DiscoveryInformation().GetGuid(side));
            var availability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);

            if (availability.IsUpToDate)
                return availability.Parameter.Value;

            Log.Message("Reading custom program names.", _hearingSystem.ToString(side));

            // Only FAPI is used to read the name. Within this class, a true support answer can
            // only come from the FAPI query.
            var name = await _fapiCommand.ReadCustomProgramNameAsync(programId, side, _hearingSystem, cancellationToken);

            // The name is cached with the checksum that was read before the device call, just like
            // the support flag.
            await _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<string>(name, checksum), cancellationToken);
            return name;
        }

        /// <inheritdoc />
        public async ValueTask<ProgramNameLabel> GetNameLabelAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            programId.ThrowIfUnknown();

            // HasProgramAsync reads the number of programs, so an id beyond the configured count
            // is rejected before any per-slot key is built.
            if (!await HasProgramAsync(side, programId, cancellationToken))
                throw new ValueIsInvalidException($"No information about program {programId} are available");

            // The key is built from the side, the program's slot and the device guid from
            // discovery information, and the checker returns the value stored under it.
            var id = HearingInstrumentParameterKeys.ProgramNameLabel(side, programId.ConvertToSlotInfo(), _hearingSystem.DiscoveryInformation().GetGuid(side));
            var label = await _parameterChecker.GetUpdatedConfigValue(_hearingSystem, id, cancellationToken);
            Log.Message($"Program Name is {label} for {programId}.", _hearingSystem.ToString(side));
            return label;
        }

        /// <inheritdoc />
        public async ValueTask<int> GetNumberOfProgramsAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            var id = HearingInstrumentParameterKeys.NumberOfPrograms(side, _hearingSystem.DiscoveryInformation().GetGuid(side));
            // The number of programs is read through the parameter checker rather than cached in
            // this class, so every HasProgramAsync call goes through this lookup.
            var number = await _parameterChecker.GetUpdatedConfigValue(_hearingSystem, id, cancellationToken);
            Log.Message($"Number of Programs are {number}.", _hearingSystem.ToString(side));
            return number;
        }

        /// <inheritdoc />
        public async ValueTask<bool> HasProgramAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            // This method does not check the side itself. GetNumberOfProgramsAsync rejects an
            // Unknown side.
            programId.ThrowIfUnknown();
            var number = await GetNumberOfProgramsAsync(side, cancellationToken);
            // Program ids are treated as zero-based slot numbers. For example, with 4 programs,
            // ids 0 through 3 return true and id 4 returns false.
            return (int)programId < number;
        }

        public async ValueTask<bool> IsSelectableAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            programId.ThrowIfUnknown();

            if (!await HasProgramAsync(side, programId, cancellationToken))
                throw new ValueIsInvalidException($"No information about program {programId} are available");

            // Like the name label, this is a per-slot config value, read only after the range
            // check.
            var id = HearingInstrumentParameterKeys.IsSelectable(side, programId.ConvertToSlotInfo(), _hearingSystem.DiscoveryInformation().GetGuid(side));
            var selectable = await _parameterChecker.GetUpdatedConfigValue(_hearingSystem, id, cancellationToken);
            Log.Message($"Program is {(selectable ? "" : "not")} selectable for {programId}.", _hearingSystem.ToString(side));
            return selectable;
        }

        /// <summary>
        /// Both writes every side in _hearingSystem.Sides at the same time. The result is true only
        /// if every per-side write returned true; for example, a left true and a right false gives
        /// false.
        /// </summary>
        public async Task<bool> WriteAsync(ProgramId programId, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteAsync(Side.Left, programId, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteAsync(Side.Right, programId, cancellationToken);
                case ReceiverSide.Both:
                    var tasks = _hearingSystem.Sides.Select(side => WriteAsync(side, programId, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    // .Result is read only after WhenAll has finished, so it does not block. If
                    // any task faulted, WhenAll has already thrown. An empty Sides list gives
                    // true.
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Uses the same fan-out as WriteAsync. The per-side method has no catch, so any device or
        /// support error reaches the caller.
        /// </summary>
        public async Task<bool> WriteCustomNameAsync(string programName, ProgramId programId, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteCustomProgramNameAsync(programName, programId, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteCustomProgramNameAsync(programName, programId, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    var tasks = _hearingSystem.Sides.Select(side => WriteCustomProgramNameAsync(programName, programId, side, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Any side other than Left reads the right-side field.
        /// </summary>
        internal ProgramId Get(Side side) => side == Side.Left ? _leftProgram : _rightProgram;

        internal void Set(Side side, ProgramId value)
        {
            // An unchanged value returns early, so repeated notifications of the same program do
            // not raise Changed again.
            if (Get(side) == value)
                return;

            // Side values other than Left and Right match no case, so nothing is stored for them.
            switch (side)
            {
                case Side.Left:
                    _leftProgram = value;
                    break;
                case Side.Right:
                    _rightProgram = value;
                    break;
            }

            // A reset to Unknown, as done on disconnect, updates the cache silently, without a log
            // entry or a Changed event.
            if (value == ProgramId.Unknown)
                return;

            Log.Message($"Program ID is set to {value}.", _hearingSystem.ToString(side));
            // Subscribers are invoked without being awaited, so they cannot hold up the write or
            // the notification handler that called Set.
            Changed.InvokeAsFireAndForget(this, new ProgramInfoChangedArgs(side, value));
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            // A program already cached for this side skips the device round trip.
            if (Get(side) != ProgramId.Unknown)
                return;

            // If ActiveProgramInfo initialization returns false, it is turned into
            // InitializationFailedException. The cache stays Unknown, so the next GetAsync tries
            // again.
            if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
                throw new InitializationFailedException();

            var info = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
            // The characteristic id and raw data are converted to a ProgramId through the
            // protocol, the same conversion the change handler uses.
            var value = _activeProgramInfoProtocol.ToProgram(info.Id, info.Data);
            // Because the cached value was Unknown, Set stores the new value and raises Changed,
            // unless the conversion itself produced Unknown.
            Set(side, value);
            Log.Message($"Program ID is initially set to {value}.", _hearingSystem.ToString(side));
        }

        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;

            // Errors from the conversion are logged and swallowed here, so a bad notification does
            // not propagate back into whatever raised the event.
            try
            {
                var previousValue = Get(side);
                var newValue = _activeProgramInfoProtocol.ToProgram(args.Id, args.Data);

                if (previousValue == ProgramId.Unknown || previousValue != newValue)
                {
                    Log.Message($"Program changed from {previousValue} to {newValue}.", _hearingSystem.ToString(side));
                    Set(side, newValue);
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Default, _hearingSystem.ToString(side));
            }
        }

        private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            // Only Disconnected clears the cache. Connecting and other status changes leave the
            // cached program as it is.
            if (e.ConnectionStatus != ConnectionStatus.Disconnected)
                return;

            // Clearing the side to Unknown makes the next GetAsync read the program from the
            // device again after a reconnect.
            Set(e.Side, ProgramId.Unknown);
        }

        private async Task<bool> WriteAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            try
            {
                programId.ThrowIfUnknown();

                // The range check runs before anything else touches the device, so an out-of-range
                // id never reaches the dependent features or a protocol.
                if (!await HasProgramAsync(side, programId, cancellationToken))
                    throw new ValueIsInvalidException($"No information about program {programId} are available");

                // If the requested program is already cached as active, the method returns true
                // without sending anything.
                if (Get(side) == programId)
                {
                    Log.Message($"Program is already {programId}.", _hearingSystem.ToString(side));
                    return true;
                }

                // These three dependent features are turned off before switching, one after
                // another, each awaited before the next starts.
                await _dependentFeature.EnsureBabyBoomerIsDisabledAsync(_hearingSystem, side, cancellationToken);
                await _dependentFeature.EnsureMaskModeIsDisabledAsync(_hearingSystem, side, cancellationToken);
                await _dependentFeature.EnsureTemporaryHearingInstrumentSettingsIsDisabledAsync(_hearingSystem, side, cancellationToken);
                Log.Message($"Write program to {programId}.", _hearingSystem.ToString(side));

                bool success;
                var commandInfo = await _hearingSystem.Protocols.GetBasicControlCommandInfoVersion(side, cancellationToken);

                // How the protocol is chosen: a basic control command version with major 2 or
                // higher uses the basic command. A version 1.x falls through to the advanced
                // control protocol if the side supports it, then to FAPI. If none of these apply,
                // the write is rejected.
                if (commandInfo.Major >= 2)
                {
                    success = await _basicCommand.WriteProgramAsync(programId, _hearingSystem, side, cancellationToken);
                }
                else if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
                {
                    success = await _advancedCommandProtocol.WriteProgramAsync(programId, _hearingSystem, side, cancellationToken);
                }
                else if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
                {
                    success = await _fapiCommand.WriteProgramAsync(programId, _hearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new OperationNotSupportedException("No protocol available that supports this operation.");
                }

                // The cache is updated only when the device confirms success, and Set then raises
                // Changed. A false result leaves the previously cached program in place.
                if (success)
                    Set(side, programId);

                return success;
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
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.Default, _hearingSystem.ToString(side));
            }

            return false;
        }

        private async Task<bool> WriteCustomProgramNameAsync(string programName, ProgramId programId, Side side, CancellationToken cancellationToken)
        {
            programId.ThrowIfUnknown();

            if (!await HasProgramAsync(side, programId, cancellationToken))
                throw new ValueIsInvalidException($"No information about program {programId} are available");

            // As in GetCustomNameAsync, the support check ignores the caller's token.
            if (!await AreCustomNamesSupportedAsync(side, CancellationToken.None))
                throw new OperationNotSupportedException("Feature not supported for that device.");

            // The name is written only over FAPI, so a side that lacks FAPI is rejected here even
            // after the support check has passed.
            if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
                throw new OperationNotSupportedException("No protocol available that supports this operation.");

            Log.Message($"Writing custom program name to {programName} for Program {programId}", _hearingSystem.ToString(side));
            // The result is the FAPI command's own success flag. Nothing is cached here, so a
            // later GetCustomNameAsync may return the earlier name until its cached entry is no
            // longer up to date.
            return await _fapiCommand.WriteCustomProgramNameAsync(programName, programId, side, _hearingSystem, cancellationToken);
        }
    }
}
