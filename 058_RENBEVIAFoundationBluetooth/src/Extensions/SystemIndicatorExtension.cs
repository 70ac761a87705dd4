/*
 * Plays indicator sounds and sets system sound loudness on one or both hearing aids, choosing per
 * side between the advanced control protocol and the FAPI command protocol. Each public method
 * maps a ReceiverSide to one or more Side values and calls a private per-side worker. For Both,
 * the workers for every side in the hearing system are started together, and the result is true
 * only if all of them return true. Each worker first calls IsSupportedAsync, then uses the
 * advanced protocol when the side supports it and otherwise falls back to FAPI. Connection,
 * Bluetooth, support and high-performance-mode exceptions propagate out of the workers, while
 * other failures are logged and reported as false.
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
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class SystemIndicatorExtension : ISystemIndicatorExtension
    {
        /// <summary>
        /// Contract id searched for in the FAPI contract list; a side that relies on FAPI supports
        /// indicators only when one of its contracts carries this id.
        /// </summary>
        private const int ServiceId = 18;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IHearingSystemInternal _hearingSystem;

        public SystemIndicatorExtension(IHearingSystemInternal hearingSystem, IFapiCommandProtocol fapiCommandProtocol, IAdvancedCommandProtocol advancedCommandProtocol)
        {
            _fapiCommandProtocol = fapiCommandProtocol;
            _advancedCommandProtocol = advancedCommandProtocol;
            _hearingSystem = hearingSystem;
        }
        /// <summary>
        /// Answers in three steps. Support for the advanced control protocol is enough on its own;
        /// otherwise FAPI must be supported, and its discovered contracts must include ServiceId. A
        /// null contract list counts as a discovery failure and throws instead of returning false.
        /// </summary>
        public async Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            side.ThrowIfUnknown();
            if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
            {
                return true;
            }

            if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                Log.Message("Does not support FAPI protocol.", _hearingSystem.ToString(side));
                return false;
            }

            // Reached only when the advanced protocol is absent and FAPI is present; the contracts
            // are fetched for this side alone.
            var contracts = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            if (contracts.All(c => c.Id != ServiceId))
            {
                Log.Message("Does not have Indicator Service.", _hearingSystem.ToString(side));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Left is the default target. For Both, a worker that throws makes Task.WhenAll rethrow,
        /// so no bool is returned. If Sides is empty, All yields true.
        /// </summary>
        public async Task<bool> PlayAsync(IndicatorSound indicatorSound, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Left)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await PlayIndicatorAsync(indicatorSound, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await PlayIndicatorAsync(indicatorSound, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    var tasks = _hearingSystem.Sides.Select(side => PlayIndicatorAsync(indicatorSound, side, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    // Reading Result cannot block here, because WhenAll has already completed
                    // every task.
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Uses the same side dispatch as the IndicatorSound overload, but the raw id is sent as
        /// given, with no sound-id lookup on the FAPI path.
        /// </summary>
        public async Task<bool> PlayAsync(byte indicatorId, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Left)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await PlayIndicatorAsync(indicatorId, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await PlayIndicatorAsync(indicatorId, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    var tasks = _hearingSystem.Sides.Select(side => PlayIndicatorAsync(indicatorId, side, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Side dispatch mirrors PlayAsync, except that receiverSide has no default and must be
        /// passed explicitly.
        /// </summary>
        public async Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness loudness, ReceiverSide receiverSide, CancellationToken cancellationToken)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteSystemLoudnessAsync(loudness, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteSystemLoudnessAsync(loudness, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    var tasks = _hearingSystem.Sides.Select(side => WriteSystemLoudnessAsync(loudness, side, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Support is checked first, so an unsupported side throws OperationNotSupportedException
        /// before any command is sent.
        /// </summary>
        private async Task<bool> PlayIndicatorAsync(IndicatorSound indicatorSound, Side side, CancellationToken cancellationToken)
        {
            try
            {
                if (!await IsSupportedAsync(side, cancellationToken))
                {
                    throw new OperationNotSupportedException("Indicator feature is not supported");
                }
                
                Log.Message($"Playing indicator sound {indicatorSound}.", _hearingSystem.ToString(side));

                if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
                {
                    return await _advancedCommandProtocol.PlayIndicatorAsync(indicatorSound, side, _hearingSystem, cancellationToken);
                }

                // FAPI plays by numeric id, so the enum is first resolved to the device's sound
                // id; the advanced path takes the enum directly.
                var indicatorSoundId = await _fapiCommandProtocol.GetSoundIdAsync(indicatorSound, side, _hearingSystem, cancellationToken);
                Log.Message($"Sound id for {indicatorSound} is {indicatorSoundId}.", _hearingSystem.ToString(side));
                return await _fapiCommandProtocol.PlayIndicatorAsync(indicatorSoundId, side, _hearingSystem, cancellationToken);
            }
            catch (HearingAidNotConnectedException)
            {
                throw;
            }
            catch (BluetoothDisabledException)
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
            catch (Exception ex)
            {
                // Exceptions of any type not rethrown above, such as cancellation, are logged
                // against this side, and the method falls through to return false.
                Log.Exception(ex, header: _hearingSystem.ToString(side));
            }
            
            return false;
        }

        /// <summary>
        /// Unlike the IndicatorSound worker, this passes indicatorId straight to either protocol.
        /// </summary>
        private async Task<bool> PlayIndicatorAsync(byte indicatorId, Side side, CancellationToken cancellationToken)
        {
            try
            {
                if (!await IsSupportedAsync(side, cancellationToken))
                {
                    throw new OperationNotSupportedException("Indicator feature is not supported");
                }
                
                Log.Message($"Playing indicator sound {indicatorId}.", _hearingSystem.ToString(side));

                if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
                {
                    return await _advancedCommandProtocol.PlayIndicatorAsync(indicatorId, side, _hearingSystem, cancellationToken);
                }

                return await _fapiCommandProtocol.PlayIndicatorAsync(indicatorId, side, _hearingSystem, cancellationToken);
            }
            catch (HearingAidNotConnectedException)
            {
                throw;
            }
            catch (BluetoothDisabledException)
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
            catch (Exception ex)
            {
                // Uses the same logging fallback as the IndicatorSound worker: the exception is
                // recorded against this side and false is returned.
                Log.Exception(ex, header: _hearingSystem.ToString(side));
            }
            
            return false;
        }

        /// <summary>
        /// Support is checked before the loudness value, so an unsupported side throws
        /// OperationNotSupportedException even when loudness is Unknown. ValueIsInvalidException is
        /// added to the rethrown types, so an Unknown value reaches the caller as an exception
        /// instead of becoming false.
        /// </summary>
        private async Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness loudness, Side side, CancellationToken cancellationToken)
        {
            try
            {
                if (!await IsSupportedAsync(side, cancellationToken))
                {
                    throw new OperationNotSupportedException("Indicator feature is not supported");
                }

                if (loudness == SystemSoundLoudness.Unknown)
                {
                    throw new ValueIsInvalidException($"Cannot set Indicator Loudness to {loudness}");
                }
                
                Log.Message($"Setting indicator loudness {loudness}.", _hearingSystem.ToString(side));

                // Call the feature in this order: Advanced -> Command
                if (await _hearingSystem.Protocols.SupportsAdvancedControlProtocol(side, cancellationToken))
                {
                    return await _advancedCommandProtocol.WriteIndicatorLoudnessAsync(loudness, side, _hearingSystem, cancellationToken);
                }

                return await _fapiCommandProtocol.WriteSystemLoudnessAsync(loudness, _hearingSystem, side, cancellationToken);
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
            catch (OperationNotSupportedException)
            {
                throw;
            }
            catch (HighPerformanceModeActiveException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, header: _hearingSystem.ToString(side));
            }
            
            // Reached only after a logged exception; every successful path returns the protocol's
            // own result.
            return false;
        }
    }
}
