/*
 * Runs the hearing loss assessment commands (enter, exit, keep alive, play sequence, set
 * frequency) on one or both hearing devices through the FAPI command protocol. Each public method
 * maps a ReceiverSide to one Side, or for Both runs the per-side call for every entry in the
 * hearing system's Sides at once and reports true only when each one returned true. Each private
 * per-side helper first confirms support through IsSupportedAsync, then logs and hands the command
 * to the protocol. Four exception types pass through to the caller, and any other exception is
 * logged and turned into false.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Communication.Fapi;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Exceptions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Extensions
{
    internal class HearingLossAssessmentExtension : IHearingLossAssessmentExtension
    {
        /// <summary>
        /// Contract id that IsSupportedAsync looks for among the device's FAPI contracts. A side
        /// without a contract of this id, or with one whose version is below 4.3, is treated as not
        /// supporting the assessment.
        /// </summary>
        private const int ServiceId = 41;

        /// <summary>
        /// Sends the actual commands, and is given the side and the hearing system on every call.
        /// </summary>
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        /// <summary>
        /// Supplies the side list used for Both, the protocol capability check, the FAPI contract
        /// query, and the side labels used as log headers.
        /// </summary>
        private readonly IHearingSystemInternal _hearingSystem;

        public HearingLossAssessmentExtension(IHearingSystemInternal hearingSystem, IFapiCommandProtocol fapiCommandProtocol)
        {
            _fapiCommandProtocol = fapiCommandProtocol;
            _hearingSystem = hearingSystem;
        }

        /// <summary>
        /// Left and Right run a single Enter. For Both, if Left succeeds and Right fails, the
        /// result is false. If Sides is empty, All over no tasks yields true. Values other than the
        /// three cases throw InvalidSideException.
        /// </summary>
        public async Task<bool> EnterAsync(ReceiverSide receiverSide, CancellationToken cancellationToken)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await Enter(Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await Enter(Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    // ToList starts every call exactly once. Without it the lazy Select would run
                    // again when enumerated by WhenAll and again by All, sending the command
                    // several times.
                    var tasks = _hearingSystem.Sides.Select(side => Enter(side, cancellationToken)).ToList();
                    // Waits for all sides even if one fails early. If any helper rethrew, the
                    // await throws the first such exception after every task has finished.
                    await Task.WhenAll(tasks);
                    // Reading Result does not block here, because WhenAll has already completed
                    // each task.
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Uses the same side mapping and all-must-succeed rule as EnterAsync, but sends Exit.
        /// </summary>
        public async Task<bool> ExitAsync(ReceiverSide receiverSide, CancellationToken cancellationToken)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await Exit(Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await Exit(Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    var tasks = _hearingSystem.Sides.Select(side => Exit(side, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Answers in order: unknown side throws, no FAPI support gives false, missing contract
        /// gives false, version too low gives false, otherwise true.
        /// </summary>
        public async Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            // Rejects an unknown side before any device query is made.
            side.ThrowIfUnknown();

            // Returns false without querying contracts, so devices lacking FAPI never reach the
            // contract lookup.
            if (!_hearingSystem.Protocols.SupportsFapiProtocol(side))
            {
                Log.Message("Does not support FAPI protocol.", _hearingSystem.ToString(side));
                return false;
            }

            var contracts = await _hearingSystem.Fapi().GetContractsAsync(side, cancellationToken);
            // A null list means discovery failed, which is different from a device that lacks the
            // service, so it raises an exception instead of returning false.
            if (contracts == null)
            {
                throw new OperationFailedException("Fapi Services cannot be discovered.");
            }

            // Also true for an empty contract list, which then reports the service as absent.
            if (contracts.All(c => c.Id != ServiceId))
            {
                Log.Message("Does not have Hearing Loss Assessment Service.", _hearingSystem.ToString(side));
                return false;
            }

            // The check above guarantees a matching contract exists, which is why the
            // null-forgiving operator is used. For example, version 4.2 returns false, while 5.0
            // passes.
            if (contracts.FirstOrDefault(c => c.Id == ServiceId)!.Version < new System.Version(4, 3))
            {
                Log.Message("Does not support Hearing Loss Assessment.", _hearingSystem.ToString(side));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Uses the same side mapping and all-must-succeed rule as EnterAsync, but sends KeepAlive.
        /// </summary>
        public async Task<bool> KeepAliveAsync(ReceiverSide receiverSide, CancellationToken cancellationToken)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await KeepAlive(Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await KeepAlive(Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    var tasks = _hearingSystem.Sides.Select(side => KeepAlive(side, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Receiver side defaults to Both, so callers that omit it play the sequence on every side.
        /// </summary>
        public async Task<bool> PlaySequenceAsync(HlaaSequence hlaaSequence, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Both)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await PlaySequence(hlaaSequence, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await PlaySequence(hlaaSequence, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    var tasks = _hearingSystem.Sides.Select(side => PlaySequence(hlaaSequence, side, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Receiver side defaults to Both. Otherwise it uses the same fan-out and all-must-succeed
        /// rule as EnterAsync.
        /// </summary>
        public async Task<bool> SetFrequencyAsync(HlaaFrequency hlaaFrequency, CancellationToken cancellationToken, ReceiverSide receiverSide = ReceiverSide.Both)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await SetFrequency(hlaaFrequency, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await SetFrequency(hlaaFrequency, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    var tasks = _hearingSystem.Sides.Select(side => SetFrequency(hlaaFrequency, side, cancellationToken)).ToList();
                    await Task.WhenAll(tasks);
                    return tasks.All(x => x.Result);
                default:
                    throw new InvalidSideException(receiverSide);
            }
        }

        /// <summary>
        /// Unsupported devices raise OperationNotSupportedException inside the try. The matching
        /// catch rethrows it, so callers see an exception rather than false. Any exception not in
        /// the rethrow list becomes false, including OperationFailedException from a null contract
        /// list.
        /// </summary>
        private async Task<bool> Enter(Side side, CancellationToken cancellationToken)
        {
            try
            {
                // Support is checked again on every command, so each call queries the FAPI
                // contracts before sending anything.
                if (!await IsSupportedAsync(side, cancellationToken))
                {
                    throw new OperationNotSupportedException("HLAA feature is not supported");
                }

                Log.Message("Enter Hearing Loss Assessment.", _hearingSystem.ToString(side));
                return await _fapiCommandProtocol.Enter(side, _hearingSystem, cancellationToken);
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
            catch (System.Exception ex)
            {
                Log.Exception(ex, header: _hearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// Uses the same support guard, exception pass-through and false-on-other-failure mapping
        /// as Enter, but sends Exit.
        /// </summary>
        private async Task<bool> Exit(Side side, CancellationToken cancellationToken)
        {
            try
            {
                if (!await IsSupportedAsync(side, cancellationToken))
                {
                    throw new OperationNotSupportedException("HLAA feature is not supported");
                }

                Log.Message("Exit Hearing Loss Assessment.", _hearingSystem.ToString(side));
                return await _fapiCommandProtocol.Exit(side, _hearingSystem, cancellationToken);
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
            catch (System.Exception ex)
            {
                Log.Exception(ex, header: _hearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// Uses the same guard and exception mapping as Enter, but sends KeepAlive. It also pays
        /// for the contract query on every call.
        /// </summary>
        private async Task<bool> KeepAlive(Side side, CancellationToken cancellationToken)
        {
            try
            {
                if (!await IsSupportedAsync(side, cancellationToken))
                {
                    throw new OperationNotSupportedException("HLAA feature is not supported");
                }

                Log.Message("Keep Alive Hearing Loss Assessment.", _hearingSystem.ToString(side));
                return await _fapiCommandProtocol.KeepAlive(side, _hearingSystem, cancellationToken);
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
            catch (System.Exception ex)
            {
                Log.Exception(ex, header: _hearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// Uses the same guard and exception mapping as Enter. The sequence value is passed
        /// unchanged to the protocol and written into the log through its string form.
        /// </summary>
        private async Task<bool> PlaySequence(HlaaSequence hlaaSequence, Side side, CancellationToken cancellationToken)
        {
            try
            {
                if (!await IsSupportedAsync(side, cancellationToken))
                {
                    throw new OperationNotSupportedException("HLAA feature is not supported");
                }

                Log.Message($"Playing {hlaaSequence} Hearing Loss Assessment.", _hearingSystem.ToString(side));
                return await _fapiCommandProtocol.PlaySequence(hlaaSequence, side, _hearingSystem, cancellationToken);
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
            catch (System.Exception ex)
            {
                Log.Exception(ex, header: _hearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// Uses the same guard and exception mapping as Enter. The frequency value is passed
        /// unchanged to the protocol and written into the log through its string form.
        /// </summary>
        private async Task<bool> SetFrequency(HlaaFrequency hlaaFrequency, Side side, CancellationToken cancellationToken)
        {
            try
            {
                if (!await IsSupportedAsync(side, cancellationToken))
                {
                    throw new OperationNotSupportedException("HLAA feature is not supported");
                }

                Log.Message($"Setting {hlaaFrequency} Hearing Loss Assessment.", _hearingSystem.ToString(side));
                return await _fapiCommandProtocol.SetFrequency(hlaaFrequency, side, _hearingSystem, cancellationToken);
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
            catch (System.Exception ex)
            {
                Log.Exception(ex, header: _hearingSystem.ToString(side));
                return false;
            }
        }
    }
}
