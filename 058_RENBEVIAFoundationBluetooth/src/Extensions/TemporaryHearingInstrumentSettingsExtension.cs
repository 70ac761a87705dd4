/*
 * Keeps track of the temporary hearing instrument setting for each side, checks whether the device
 * supports it and writes new values to the device. Support checks go to a parameter cache first
 * and only fall back to FAPI service discovery and a device query when the cache is stale. The
 * cached value for each side is updated in three ways: it is decoded from active program info
 * notifications, it is set after a successful write, and it is reset to Unknown when that side
 * disconnects. Every change to a known value goes through Set, which raises Changed without
 * waiting for the handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FapiProtocol.Core.Contracts;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class TemporaryHearingInstrumentSettingsExtension : ITemporaryHearingInstrumentSettingsExtension, IExtension, IProgramDependentFeature
    {
        /// <summary>
        /// The FAPI service id that IsSupportedAsync searches for among the side's discovered
        /// contracts.
        /// </summary>
        internal static readonly int ServiceId = (int)FapiAccessLayer.ProductFapiService.TemporaryHiSettings.Service.Id;

        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly IDependentFeature _dependentFeature;
        /// <summary>
        /// Cached setting for each side. Unknown means it has not been read yet or was cleared by a
        /// disconnect, and GetAsync then reads it again.
        /// </summary>
        private TemporaryHearingInstrumentSetting _left = TemporaryHearingInstrumentSetting.Unknown;
        private TemporaryHearingInstrumentSetting _right = TemporaryHearingInstrumentSetting.Unknown;

        internal TemporaryHearingInstrumentSettingsExtension(
            IHearingSystemInternal hearingSystem,
            IFapiCommandProtocol fapiCommandProtocol,
            IActiveProgramInfoProtocol activeProgramInfoProtocol,
            IHearingInstrumentParameterChecker hearingInstrumentParameterChecker,
            IDependentFeature dependentFeature)
        {
            _hearingSystem = hearingSystem;
            // These subscriptions keep the cache in step with the device: program info
            // notifications update it and disconnects clear it.
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
            _fapiCommandProtocol = fapiCommandProtocol;
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _dependentFeature = dependentFeature;
        }

        /// <summary>
        /// Raised only from Set, and only for values other than Unknown, so clearing a side on
        /// disconnect raises no event.
        /// </summary>
        public event EventHandler<TemporaryHearingInstrumentSettingsChangedArgs> Changed;

        /// <summary>
        /// Returns the cached parameter if it is still up to date. Otherwise it works out the
        /// answer from FAPI support, the service list and a device query, and caches that answer
        /// with the side's checksum.
        /// </summary>
        public async ValueTask<bool> IsSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            programId.ThrowIfUnknown();

            // The checksum is read before any device query so the stored result is tagged with the
            // configuration it was computed for.
            int checksum = await _hearingSystem.Checksum.GetAsync(side, cancellationToken);
            HearingInstrumentParameterKey<bool> key = HearingInstrumentParameterKeys.TemporaryHearingInstrumentSettingSupported(
                side,
                programId.ConvertToSlotInfo(),
                _hearingSystem.DiscoveryInformation().GetGuid(side));

            HearingInstrumentParameterAvailability<bool> availability = await _hearingInstrumentParameterChecker.GetValueAvailabilityAsync(key, cancellationToken);
            if (availability.IsUpToDate)
            {
                return availability.Parameter.Value;
            }

            // An unknown program is an error, not a false result, and nothing is cached for it.
            if (!await _hearingSystem.Program().HasProgramAsync(side, programId, cancellationToken))
            {
                throw new ValueIsInvalidException($"No information about program {programId} are available");
            }

            bool result;
            // There are three outcomes. Without FAPI the result is false, without the service it
            // is false, and otherwise the device decides. All three results are cached below.
            if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                Log.Message("Does not support FAPI protocol.", _hearingSystem.ToString(side), LogChannels.Default);
                result = false;
            }
            else
            {
                IEnumerable<IFapiContract> contracts = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
                // A null contract list throws instead of caching false, so a later call can try
                // discovery again.
                if (contracts == null)
                {
                    throw new OperationFailedException("Fapi Services cannot be discovered.");
                }

                // All returns true for an empty sequence, so an empty contract list is treated as
                // "service missing" and gives false.
                if (contracts.All(c => c.Id != ServiceId))
                {
                    Log.Message("Does not have Temporary Hearing Instrument Settings Service.", _hearingSystem.ToString(side), LogChannels.Default);
                    result = false;
                }
                else
                {
                    result = await _fapiCommandProtocol.IsTemporaryHearingInstrumentSettingsSupportedAsync(programId, _hearingSystem, side, cancellationToken);
                }
            }

            await _hearingInstrumentParameterChecker.SetValueAsync(key, new HearingInstrumentParameter<bool>(result, checksum), cancellationToken);
            return result;
        }

        /// <summary>
        /// Checks support for the side's current program and throws if it is not supported.
        /// Otherwise it returns the limitations that come from other features.
        /// </summary>
        public async Task<ModeLimitations> CanBeEnabledAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            ProgramId programId = await _hearingSystem.Program().GetAsync(side, cancellationToken);
            if (!await IsSupportedAsync(side, programId, cancellationToken))
            {
                throw new OperationNotSupportedException("Temporary Hearing Instrument Setting is not supported");
            }

            return await _dependentFeature.GetModeLimitationAsync(_hearingSystem, side, cancellationToken);
        }

        /// <summary>
        /// Returns the cached value if it is known. Otherwise it initializes active program info
        /// for the side, decodes it and stores the result through Set, which raises Changed for a
        /// new known value.
        /// </summary>
        public async ValueTask<TemporaryHearingInstrumentSetting> GetAsync(Side side, CancellationToken cancellationToken)
        {
            try
            {
                side.ThrowIfUnknown();

                if (Get(side) != TemporaryHearingInstrumentSetting.Unknown)
                {
                    return Get(side);
                }

                // A false result from initialization throws instead of returning Unknown.
                if (!await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken))
                {
                    throw new InitializationFailedException();
                }

                CharacteristicEventArgs activeProgramInfo = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
                Set(side, _activeProgramInfoProtocol.ToTemporaryHearingInstrumentSettings(activeProgramInfo.Id, activeProgramInfo.Data));
                return Get(side);
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
                // Only the version exception is mapped to OperationNotSupportedException. Every
                // other exception reaches the caller unchanged.
                throw new OperationNotSupportedException("Device does not support to get Temporary Hearing Instrument Settings (Active Program Info).");
            }
        }

        /// <summary>
        /// Left and Right write one side. Both writes every side in the hearing system at the same
        /// time and returns true only if every write succeeded: if the left write succeeds and the
        /// right write fails, the result is false. An exception thrown by any side's write
        /// propagates from WhenAll.
        /// </summary>
        public async Task<bool> WriteAsync(TemporaryHearingInstrumentSetting temporaryHearingInstrumentSetting, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteAsync(temporaryHearingInstrumentSetting, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteAsync(temporaryHearingInstrumentSetting, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    List<Task<bool>> tasks = _hearingSystem.Sides
                        .Select(side => WriteAsync(temporaryHearingInstrumentSetting, side, cancellationToken))
                        .ToList();
                    await Task.WhenAll(tasks);
                    // WhenAll has finished, so reading Result does not block.
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Any side other than Left reads the right-side value.
        /// </summary>
        internal TemporaryHearingInstrumentSetting Get(Side side)
        {
            if (side == Side.Left)
            {
                return _left;
            }

            return _right;
        }

        /// <summary>
        /// Does nothing when the value is unchanged. Storing Unknown is silent. Any other new value
        /// is logged and raises Changed as fire-and-forget, so the handlers may still be running
        /// when Set returns.
        /// </summary>
        internal void Set(Side side, TemporaryHearingInstrumentSetting value)
        {
            if (Get(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _left = value;
                    break;
                case Side.Right:
                    _right = value;
                    break;
            }

            if (value == TemporaryHearingInstrumentSetting.Unknown)
            {
                return;
            }

            Log.Message($"Temporary Hearing Instrument Setting is set to {value}.", _hearingSystem.ToString(side), LogChannels.Default);
            Tasks.InvokeAsFireAndForget(Changed, this, new TemporaryHearingInstrumentSettingsChangedArgs(side, value));
        }

        /// <summary>
        /// Decodes the notification for its side. Because this runs as an event handler, it logs
        /// exceptions instead of throwing them, and it ignores the unsupported-version case without
        /// logging.
        /// </summary>
        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            Side side = args.Side;
            try
            {
                TemporaryHearingInstrumentSetting oldValue = Get(side);
                TemporaryHearingInstrumentSetting newValue = _activeProgramInfoProtocol.ToTemporaryHearingInstrumentSettings(args.Id, args.Data);
                // An old value of Unknown passes this check even when the new value is also
                // Unknown. In that case Set returns early because the two values are equal.
                if (oldValue == TemporaryHearingInstrumentSetting.Unknown || oldValue != newValue)
                {
                    Log.Message($"Temporary Hearing Instrument Setting changed from {oldValue} to {newValue}.", _hearingSystem.ToString(side), LogChannels.Default);
                    Set(side, newValue);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.Default, _hearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Only a Disconnected status clears the side. Other status changes leave the cached value
        /// unchanged.
        /// </summary>
        private void OnConnectionStatusChanged(object sender, ConnectionStatusChangedArgs e)
        {
            if (e.ConnectionStatus != ConnectionStatus.Disconnected)
            {
                return;
            }

            Set(e.Side, TemporaryHearingInstrumentSetting.Unknown);
        }

        /// <summary>
        /// First it validates the value and checks support for the current program. It returns
        /// early if the value is already set, disables conflicting features when switching on from
        /// Off or Unknown, and then writes through FAPI.
        /// </summary>
        private async Task<bool> WriteAsync(TemporaryHearingInstrumentSetting temporaryHearingInstrumentSetting, Side side, CancellationToken cancellationToken)
        {
            try
            {
                // Unknown is rejected here, which also means the equality check below can never
                // match an Unknown cache.
                if (temporaryHearingInstrumentSetting == TemporaryHearingInstrumentSetting.Unknown)
                {
                    throw new ValueIsInvalidException($"Cannot set Temporary Hearing Instrument Setting to {temporaryHearingInstrumentSetting}");
                }

                ProgramId programId = await _hearingSystem.Program().GetAsync(side, cancellationToken);
                if (!await IsSupportedAsync(side, programId, cancellationToken))
                {
                    throw new OperationNotSupportedException("Temporary Hearing Instrument Setting is not supported");
                }

                // No device write happens when the cache already holds the requested value.
                if (Get(side) == temporaryHearingInstrumentSetting)
                {
                    Log.Message($"Temporary Hearing Instrument Settings is already set to {temporaryHearingInstrumentSetting}.", _hearingSystem.ToString(side), LogChannels.Default);
                    return true;
                }

                // When switching on from Off or Unknown, mode limitations are checked before
                // anything is disabled, so a limitation throws before SLNF, BabyBoomer or MaskMode
                // are turned off. Changing from one non-Off value to another skips this block.
                if (Get(side) == TemporaryHearingInstrumentSetting.Unknown || Get(side) == TemporaryHearingInstrumentSetting.Off)
                {
                    if (temporaryHearingInstrumentSetting != TemporaryHearingInstrumentSetting.Off)
                    {
                        Log.Message($"Setting Temporary Hearing Instrument Settings from Off to {temporaryHearingInstrumentSetting}, so need to disable other features.", _hearingSystem.ToString(side), LogChannels.Default);
                        await _dependentFeature.ThrowIfModeLimitations(_hearingSystem, side, cancellationToken);
                        await _dependentFeature.EnsureSlnfIsDisabledAsync(_hearingSystem, side, cancellationToken);
                        await _dependentFeature.EnsureBabyBoomerIsDisabledAsync(_hearingSystem, side, cancellationToken);
                        await _dependentFeature.EnsureMaskModeIsDisabledAsync(_hearingSystem, side, cancellationToken);
                    }
                }

                Log.Message($"Writing Temporary Hearing Instrument Settings state to {temporaryHearingInstrumentSetting}.", _hearingSystem.ToString(side), LogChannels.Default);

                if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
                {
                    throw new OperationNotSupportedException("No protocol available that supports this operation.");
                }

                bool success = await _fapiCommandProtocol.WriteTemporaryHearingInstrumentSettingsAsync(temporaryHearingInstrumentSetting, _hearingSystem, side, cancellationToken);
                // The cache is updated only after a confirmed write. A failed write keeps the
                // previous value, and no Changed event is raised.
                if (success)
                {
                    Set(side, temporaryHearingInstrumentSetting);
                }

                return success;
            }
            catch (ValueIsInvalidException)
            {
                // This exception and the four types listed after it reach the caller. Any other
                // exception is logged and turned into a false result.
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
                // Failures that are not among the rethrown types become a false return, which the
                // Both path above combines with the results of the other sides.
                Log.Exception(exception, null, LogChannels.Default, _hearingSystem.ToString(side));
                return false;
            }
        }
    }
}
