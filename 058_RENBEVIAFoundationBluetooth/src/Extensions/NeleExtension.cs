/*
 * Caches and changes the NELE state of each side of a hearing system. Each side's cached state
 * starts as Unknown. GetAsync fills it the first time it is asked, either through the FAPI command
 * protocol or by decoding the active program info characteristic. Characteristic change
 * notifications keep the cache current, and a disconnect resets it. WriteAsync checks the
 * configured availability and skips writes that match the cache. It prefers the advanced control
 * protocol over FAPI. Set stores each new value and raises Changed, but not for Unknown.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Extensions.Attributes;
using RENBEVIA.Foundation.Bluetooth.GattServices.HiService;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;
using static RENBEVIA.Foundation.Persistency.Abstractions.Models.HearingInstrumentParameterKeys;
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    [CustomBluetoothExtension(FeatureIdentifiers.Nele, DeviceFamilyFlag = BluetoothDeviceFamilies.Chromatic | BluetoothDeviceFamilies.Legacy)]
    internal class NeleExtension : INeleExtension
    {
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommand;
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly IParameterChecker _parameterChecker;
        /// <summary>
        /// Per-side cache. Unknown means not read yet or reset by a disconnect, and InitializeAsync
        /// only contacts the device while a side is in that state.
        /// </summary>
        private NeleState _leftNeleState = NeleState.Unknown;
        private NeleState _rightNeleState = NeleState.Unknown;

        public NeleExtension(IHearingSystemInternal hearingSystem, IAdvancedCommandProtocol advancedCommandProtocol, IFapiCommandProtocol fapiCommandProtocol, IActiveProgramInfoProtocol activeProgramInfoProtocol, IParameterChecker parameterChecker)
        {
            _advancedCommandProtocol = advancedCommandProtocol;
            _fapiCommand = fapiCommandProtocol;
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _parameterChecker = parameterChecker;
            _hearingSystem = hearingSystem;
            // These subscriptions keep the cache in step with device notifications and connection
            // status from construction on, independent of any Get or Write call.
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _hearingSystem.DeviceState().ConnectionStatusChanged += OnConnectionStatusChanged;
        }

        /// <summary>
        /// Reading requires an active program info characteristic whose major version is above 1,
        /// so a 1.x characteristic gives false and 2.0 gives true. Not-connected and
        /// Bluetooth-disabled errors reach the caller, while any other failure is logged and
        /// reported as false.
        /// </summary>
        public async ValueTask<bool> CanGetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            try
            {
                var activeProgramInfoCharacteristic = await _hearingSystem.GetDevice(side).GetCharacteristicAsync(HiService.Service, ActiveProgramInfo.Characteristic, cancellationToken);
                var version = _activeProgramInfoProtocol.GetActiveProgramInfoVersion(activeProgramInfoCharacteristic.Id);
                return version.Major > 1;
            }
            catch (Abstractions.Exceptions.HearingAidNotConnectedException)
            {
                throw;
            }
            catch (Abstractions.Exceptions.BluetoothDisabledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Error, _hearingSystem.ToString(side));
                return false;
            }
        }

        public event EventHandler<NeleChangedArgs>? Changed;

        public async ValueTask<NeleState> GetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            if (!await CanGetAsync(side, cancellationToken))
            {
                throw new Abstractions.Exceptions.OperationNotSupportedException("Getting state is not supported.");
            }

            // Returns the cached state when it is already known, so only the first call after
            // startup or a disconnect queries the device.
            await InitializeAsync(cancellationToken, side);
            return Get(side);
        }

        public async ValueTask<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            // Availability comes from a configuration value keyed by side and by that side's
            // discovery GUID, fetched through the parameter checker.
            var enabled = await _parameterChecker.GetUpdatedConfigValue<bool>(_hearingSystem, NeleAvailable(side, _hearingSystem.DiscoveryInformation().GetGuid(side)), cancellationToken, nameof(IsSupportedAsync));
            Log.Message($"Nele feature is {(enabled ? "" : "not")} supported.", _hearingSystem.ToString(side));

            return enabled;
        }

        public async Task<bool> WriteAsync(NeleState neleState, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Both)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteAsync(neleState, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteAsync(neleState, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    // Writes every side listed in Sides concurrently. The combined result is true
                    // only when every side succeeded, and an exception from any side surfaces
                    // through WhenAll. Result is read only after all tasks have completed, so it
                    // does not block.
                    var tasks = _hearingSystem.Sides.Select(side => WriteAsync(neleState, side, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                default:
                    throw new Shared.Abstractions.Exceptions.InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Any side other than Left, Right included, reads the right-side field.
        /// </summary>
        internal NeleState Get(Side side) => side switch
        {
            Side.Left => _leftNeleState,
            _ => _rightNeleState
        };

        internal void Set(Side side, NeleState value)
        {
            // Returning early on an unchanged value prevents duplicate Changed events when a write
            // and a notification report the same state.
            if (Get(side) == value)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _leftNeleState = value;
                    break;
                case Side.Right:
                    _rightNeleState = value;
                    break;
            }

            // A reset to Unknown updates the cache silently, so subscribers never receive Unknown
            // through Changed.
            if (value == NeleState.Unknown)
            {
                return;
            }

            Log.Message($"Nele state is set to {value}.", _hearingSystem.ToString(side));
            // Fire-and-forget, so Set and its callers, including the notification handler, do not
            // wait for subscribers.
            Changed.InvokeAsFireAndForget(this, new NeleChangedArgs(side, value));
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (Get(side) != NeleState.Unknown)
            {
                return;
            }
            var neleState = NeleState.Unknown;
            // Major version 9 or higher together with FAPI support uses a FAPI query. Version 8,
            // or a device without FAPI, falls back to reading and decoding the characteristic.
            if ((await _hearingSystem.Protocols.GetActiveProgramInfoVersion(side)).Major >= 9 && _hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                neleState = await _fapiCommand.GetNeleStateAsync(_hearingSystem, side, cancellationToken);
            }
            else
            {
                // A failed characteristic read throws instead of leaving the state Unknown, so
                // GetAsync does not silently return an unread value.
                var success = await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken);
                if (!success)
                {
                    throw new Abstractions.Exceptions.InitializationFailedException();
                }

                var activeProgramInfo = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
                neleState = _activeProgramInfoProtocol.ToNeleState(activeProgramInfo.Id, activeProgramInfo.Data);
            }

            Set(side, neleState);
        }

        /// <summary>
        /// Decodes each notification payload into a NELE state and stores it when it differs from
        /// the cache.
        /// </summary>
        private void OnActiveProgramInfoChanged(object? sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                var neleState = Get(side);
                var activeProgramNele = _activeProgramInfoProtocol.ToNeleState(args.Id, args.Data);
                // Set already ignores equal values, so this comparison only keeps the change log
                // from being written for repeated notifications.
                if (neleState != activeProgramNele)
                {
                    Log.Message($"Nele state changed from {neleState} to {activeProgramNele}.", _hearingSystem.ToString(side));
                    Set(side, activeProgramNele);
                }
            }
            catch (Exceptions.ActiveProgramInfoVersionDoesNotSupportException)
            {
            }
            catch (Exception ex)
            {
                // A payload whose version the protocol does not support is ignored silently above.
                // Any other decoding failure is logged, and in both cases the cache keeps its
                // previous value.
                Log.Exception(ex, null, LogChannels.Error, _hearingSystem.ToString(side));
            }
        }

        private void OnConnectionStatusChanged(object? sender, ConnectionStatusChangedArgs e)
        {
            // Only a disconnect resets the cache, which forces the next GetAsync to read the
            // device again.
            if (e.ConnectionStatus != ConnectionStatus.Disconnected)
            {
                return;
            }
            if (Get(e.Side) != NeleState.Unknown)
                Set(e.Side, NeleState.Unknown);
        }

        /// <summary>
        /// Checks run in order: configured support, rejecting Unknown as a target, skipping a write
        /// equal to the cache, then choosing a protocol.
        /// </summary>
        private async Task<bool> WriteAsync(NeleState neleState, Side side, CancellationToken cancellationToken)
        {
            try
            {
                if (!await IsSupportedAsync(side, cancellationToken))
                {
                    throw new Abstractions.Exceptions.OperationNotSupportedException("Feature not supported for that device.");
                }

                if (neleState == NeleState.Unknown)
                {
                    throw new Shared.Abstractions.Exceptions.ValueIsInvalidException($"Cannot set Nele to {neleState}");
                }

                // Relies on the cache being current, so a matching value returns true without
                // sending anything to the device.
                if (Get(side) == neleState)
                {
                    Log.Message($"Nele State is already set to {neleState}.", _hearingSystem.ToString(side));
                    return true;
                }

                Log.Message($"Write NELE to {neleState}.", _hearingSystem.ToString(side));
                bool success;
                // The advanced control protocol wins whenever it is supported, even if FAPI is
                // also available.
                if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
                {
                    success = await _advancedCommandProtocol.WriteNeleStateAsync(neleState, _hearingSystem, side, cancellationToken);
                }
                else if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
                {
                    success = await _fapiCommand.WriteNeleStateAsync(neleState, _hearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new Abstractions.Exceptions.OperationNotSupportedException("No protocol available that supports this operation.");
                }


                // The cache changes only after a confirmed write, so a failed write leaves the
                // previous state and raises no event.
                if (success)
                {
                    Set(side, neleState);
                }

                return success;
            }
            catch (Abstractions.Exceptions.OperationNotSupportedException)
            {
                throw;
            }
            catch (Shared.Abstractions.Exceptions.ValueIsInvalidException)
            {
                throw;
            }
            catch (Abstractions.Exceptions.HighPerformanceModeActiveException)
            {
                throw;
            }
            catch (Abstractions.Exceptions.HearingAidNotConnectedException)
            {
                throw;
            }
            catch (Abstractions.Exceptions.BluetoothDisabledException)
            {
                throw;
            }
            catch (Exception ex)
            {
                // The exception types listed above pass through to the caller. Any other failure
                // is logged and turned into false, which also makes a Both write report false.
                Log.Exception(ex, null, LogChannels.Error, _hearingSystem.ToString(side));
                return false;
            }
        }
    }
}
