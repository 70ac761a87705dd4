/*
 * Keeps a per-side acoustic (ARC) address cache for a hearing system and keeps it in step with the
 * device. Cached values come from the active program info characteristic, either read on demand in
 * GetAsync or pushed through the ActiveProgramInfoChanged event subscribed in the constructor.
 * UpdateAsync checks feature support and readability, keeps the device's address when it is valid,
 * and otherwise writes a random one over the advanced control protocol or, failing that, FAPI. New
 * values go through Set, which stores them, raises Changed and persists them as a configured
 * parameter without awaiting either.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Communication.Protocols;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.Exceptions;
using RENBEVIA.Foundation.Bluetooth.GattServices.HiService;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using RENBEVIA.Foundation.TaskExtension;
using RENBEVIA.Plugin.BLE.Abstractions.Contracts;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class AcousticAddressExtension : IAcousticAddressExtension, IExtension
    {
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IHearingInstrumentParameterChecker _hearingInstrumentParameterChecker;
        private readonly IHearingSystemInternal _hearingSystem;
        private readonly IParameterChecker _parameterChecker;
        private readonly IRandomArcAddressProvider _randomArcAddressProvider;
        /// <summary>
        /// Null until an address for the left side has been read, received through the event or
        /// written; Get picks between this field and the right one.
        /// </summary>
        private AcousticAddress _leftArcAddress;

        private AcousticAddress _rightArcAddress;

        public AcousticAddressExtension(IHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol, IAdvancedCommandProtocol advancedCommandProtocol, IFapiCommandProtocol fapiCommandProtocol, IRandomArcAddressProvider randomArcAddressProvider, IHearingInstrumentParameterChecker hearingInstrumentParameterChecker, IParameterChecker parameterChecker)
        {
            _hearingSystem = hearingSystem;
            // From here on, program info changes for any side refresh the cache through
            // OnActiveProgramInfoChanged, even if no method of this class has been called yet.
            _hearingSystem.ActiveProgramInfo.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            _activeProgramInfoProtocol = activeProgramInfoProtocol;
            _advancedCommandProtocol = advancedCommandProtocol;
            _fapiCommandProtocol = fapiCommandProtocol;
            _randomArcAddressProvider = randomArcAddressProvider;
            _hearingInstrumentParameterChecker = hearingInstrumentParameterChecker;
            _parameterChecker = parameterChecker;
        }

        public ValueTask<bool> CanGetArcAddress(Side side, CancellationToken cancellationToken)
        {
            return this.CanGetAsync(side, cancellationToken);
        }


        public async ValueTask<bool> CanGetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            try
            {
                ICharacteristic activeProgramInfo = await _hearingSystem.GetDevice(side).GetCharacteristicAsync(HiService.Service, ActiveProgramInfo.Characteristic, cancellationToken)
                    .ConfigureAwait(false);

                // The address can only be read when the active program info major version is above
                // 1, e.g. version 2.0 gives true and 1.x gives false.
                bool result = _activeProgramInfoProtocol.GetActiveProgramInfoVersion(activeProgramInfo.Id).Major > 1;
                Log.Message($"Can{(result ? "" : " not")} get ARC address.", _hearingSystem.ToString(side));
                return result;
            }
            catch (HearingAidNotConnectedException)
            {
                // Connection and Bluetooth-off errors are passed on unchanged, while any other
                // failure is logged and reported as false.
                throw;
            }
            catch (BluetoothDisabledException)
            {
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Bluetooth, _hearingSystem.ToString(side));
                return false;
            }
        }

        public ValueTask<bool> CanWriteArcAddressAsync(Side side, CancellationToken cancellationToken)
        {
            return this.CanWriteAsync(side, cancellationToken);
        }


        public async ValueTask<bool> CanWriteAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // Writing is allowed exactly when the AcousticPairingOverRfDisabled value, keyed by
            // side and the discovered device GUID, is false.
            var disabled = await _parameterChecker.GetUpdatedConfigValue<bool>(_hearingSystem, HearingInstrumentParameterKeys.AcousticPairingOverRfDisabled(side, _hearingSystem.DiscoveryInformation().GetGuid(side)), cancellationToken).ConfigureAwait(false);
            var result = !disabled;

            Log.Message($"Writing ARC address is {(result ? "" : "not")} supported.", _hearingSystem.ToString(side));

            return result;
        }

        /// <summary>
        /// Raised from Set only when the stored address actually changes, and not awaited there.
        /// </summary>
        public event EventHandler<AcousticAddressChangedArgs> Changed;

        public async ValueTask<AcousticAddress> GetAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // A cached address is returned without touching the device, so later changes reach the
            // cache only through the change event or a write.
            if (Get(side) != null)
            {
                return Get(side);
            }

            // A false result means the characteristic data for this side is not available, which
            // is reported as InitializationFailedException.
            bool success = await _hearingSystem.ActiveProgramInfo.InitializeAsync(this, side, cancellationToken).ConfigureAwait(false);

            if (!success)
            {
                throw new InitializationFailedException();
            }

            CharacteristicEventArgs result = _hearingSystem.ActiveProgramInfo.GetActiveProgramInfo(side);
            // Set is a no-op if the parsed address equals the cached one; the result is read back
            // from the cache either way.
            Set(side, _activeProgramInfoProtocol.ToArcAddress(result.Id, result.Data), cancellationToken);

            return Get(side);
        }

        public ValueTask<bool> IsArcFeatureSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            return this.IsSupportedAsync(side, cancellationToken);
        }

        public async ValueTask<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();

            // Support is read straight from the AcousticEnabled config value for this side and
            // device GUID.
            var enabled = await _parameterChecker.GetUpdatedConfigValue<bool>(_hearingSystem, HearingInstrumentParameterKeys.AcousticEnabled(side, _hearingSystem.DiscoveryInformation().GetGuid(side)), cancellationToken).ConfigureAwait(false);

            var result = enabled;

            Log.Message($"ARC feature is{(result ? "" : " not")} supported.", _hearingSystem.ToString(side));
            return result;
        }

        public async Task<bool> UpdateAsync(CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Both)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await UpdateAsync(Side.Left, cancellationToken).ConfigureAwait(false);
                case ReceiverSide.Right:
                    return await UpdateAsync(Side.Right, cancellationToken).ConfigureAwait(false);
                case ReceiverSide.Both:
                    // Every side in _hearingSystem.Sides is updated concurrently with
                    // CancellationToken.None, so the caller's token does not reach these calls; an
                    // exception rethrown by any side surfaces from WhenAll.
                    var tasks = _hearingSystem.Sides.Select(side => UpdateAsync(side, CancellationToken.None)).ToList();

                    await Task.WhenAll(tasks).ConfigureAwait(false);

                    // True only when every side succeeded; with no sides, All yields true.
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        internal void Set(Side side, AcousticAddress value, CancellationToken cancellationToken)
        {
            // Equal addresses end here without storing, logging, raising or persisting; when
            // nothing is cached the comparison is against null and the value is stored. value must
            // not be null.
            if (Get(side)?.Address == value.Address)
            {
                return;
            }

            switch (side)
            {
                case Side.Left:
                    _leftArcAddress = value;
                    break;
                case Side.Right:
                    _rightArcAddress = value;
                    break;
            }

            Log.Message($"Arc address is set to {value.Address}.", _hearingSystem.ToString(side));
            // Neither the event nor the parameter write below is awaited, so Set returns before
            // handlers run or the value is stored.
            Changed?.InvokeAsFireAndForget(this, new AcousticAddressChangedArgs(side, value));

            _hearingInstrumentParameterChecker.SetValueAsync(HearingInstrumentParameterKeys.ConfiguredAcousticAddress(side, _hearingSystem.DiscoveryInformation().GetGuid(side)), new HearingInstrumentParameter<byte>(value.Address), cancellationToken).AsFireAndForget();
        }

        /// <summary>
        /// Zero is never valid; on a monaural setup any non-zero address is valid; otherwise it is
        /// valid unless the other side's cached address is the same, e.g. left 5 and right 5 make
        /// right invalid, while an unknown other side counts as valid.
        /// </summary>
        private bool AcousticAddressIsValid(Side side, AcousticAddress address)
        {
            if (address.Address == 0)
            {
                return false;
            }

            if (_hearingSystem.DiscoveryInformation().IsConfiguredMonaural(side))
            {
                return true;
            }

            Side otherSide = side == Side.Left ? Side.Right : Side.Left;

            if (Get(otherSide) == null)
            {
                return true;
            }

            return !Get(otherSide).Address.Equals(address.Address);
        }

        private AcousticAddress Get(Side side)
        {
            return side == Side.Left ? _leftArcAddress : _rightArcAddress;
        }

        /// <summary>
        /// Runs whenever active program info changes on either side and parses the ARC address from
        /// the event payload.
        /// </summary>
        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            Side currentSide = args.Side;

            try
            {
                AcousticAddress prevAddress = Get(currentSide);
                AcousticAddress currentAddress = _activeProgramInfoProtocol.ToArcAddress(args.Id, args.Data);

                // Set repeats this comparison; the check here also keeps the change message from
                // being logged when nothing changed.
                if (prevAddress == null || prevAddress.Address != currentAddress.Address)
                {
                    Log.Message($"Arc address changed from {prevAddress} to {currentAddress}.", _hearingSystem.ToString(currentSide));
                    Set(currentSide, currentAddress, CancellationToken.None);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Bluetooth, _hearingSystem.ToString(currentSide));
            }
        }

        /// <summary>
        /// Per-side flow: stop if the feature is off, keep a readable valid address, otherwise
        /// generate a random address and write it if writing is allowed.
        /// </summary>
        private async Task<bool> UpdateAsync(Side side, CancellationToken cancellationToken)
        {
            try
            {
                if (!await IsArcFeatureSupportedAsync(side, cancellationToken).ConfigureAwait(false))
                {
                    return false;
                }

                AcousticAddress currentArcAddress = null;
                // When the address cannot be read, currentArcAddress stays null and a random
                // address is generated without a current value.
                if (await CanGetAsync(side, cancellationToken).ConfigureAwait(false))
                {
                    currentArcAddress = await GetAsync(side, cancellationToken).ConfigureAwait(false);
                }

                if (currentArcAddress != null && AcousticAddressIsValid(side, currentArcAddress))
                {
                    Log.Message($"The address that is already available in the hearing aid is valid and does not need to be updated. Address is {currentArcAddress.Address}.", _hearingSystem.ToString(side));
                    return true;
                }


                // The current address, possibly null, is handed to the provider, and generation
                // happens before the write check.
                AcousticAddress arcAddress = _randomArcAddressProvider.GetRandomArcAddress(currentArcAddress);

                if (!await CanWriteArcAddressAsync(side, cancellationToken).ConfigureAwait(false))
                {
                    return false;
                }

                Log.Message($"Writing arc address {arcAddress.Address}.", _hearingSystem.ToString(side));

                bool result;

                // The advanced control protocol is preferred, FAPI is the fallback, and with
                // neither the OperationNotSupportedException is rethrown below.
                if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken).ConfigureAwait(false))
                {
                    result = await _advancedCommandProtocol.WriteArcAddressAsync(arcAddress, _hearingSystem, side, cancellationToken).ConfigureAwait(false);
                }
                else if (_hearingSystem.Protocols.SupportsFapiProtocol(side))
                {
                    result = await _fapiCommandProtocol.WriteArcAddressAsync(arcAddress, _hearingSystem, side, cancellationToken).ConfigureAwait(false);
                }
                else
                {
                    throw new OperationNotSupportedException("No protocol available that supports this operation.");
                }

                // The cache, the Changed event and the persisted parameter change only after a
                // successful write; a false result leaves them as they were.
                if (result)
                {
                    Set(side, arcAddress, cancellationToken);
                }

                return result;
            }
            catch (OperationNotSupportedException)
            {
                // These four exception types reach the caller; any other exception is logged and
                // turned into false.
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
                Log.Exception(e, null, LogChannels.Bluetooth, _hearingSystem.ToString(side));
                return false;
            }
        }
    }
}
