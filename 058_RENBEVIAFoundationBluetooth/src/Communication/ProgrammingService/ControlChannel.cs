/*
 * Runs request and answer commands over the programming service's control channel, separately for
 * each hearing aid side. SubscribeAsync registers one notification handler per side, and that
 * handler completes whatever answer source RequestAsync left pending for the side. Every command
 * goes through RequestAsync, which serializes commands per side, writes the request, waits up to
 * ResponseTimeout and maps the answer bytes in ToResponse. The high performance methods also move
 * the device's programming service mode around their request. GetVersionAsync stores a per-side
 * version that subclasses read through GetVersion. Without SubscribeAsync for a side, nothing
 * completes that side's answer source, so its commands end as DidNotReceiveControlResponse.
 */
using System.Collections.Concurrent;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattServices.ProgrammingService;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Bluetooth.Tracking;
using RENBEVIA.Foundation.Bluetooth.Utils;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService
{
    /// <summary>
    /// Control channel of the programming service: each command goes to the control request
    /// characteristic and its answer comes back as a control response notification, one command
    /// per side at a time. An answer is the command id, a ControlResponseCodes value and, for the
    /// version, the major and minor version.
    /// </summary>
    internal abstract class ControlChannel : IControlChannel
    {
        /// <summary>
        /// One handler per side, kept so that UnsubscribeAsync can pass the very delegate instance
        /// that was subscribed.
        /// </summary>
        private readonly ConcurrentDictionary<Side, EventHandler<CharacteristicEventArgs>> _listeners = new();
        /// <summary>
        /// The answer source of the command in flight, per side. RequestAsync adds it before
        /// writing and removes it when done, so a notification that arrives with no command in
        /// flight finds nothing and is dropped.
        /// </summary>
        private readonly ConcurrentDictionary<Side, TaskCompletionSource<byte[]>> _pendingResponses = new();
        /// <summary>
        /// Each semaphore is created on first use with a count of one, so at most one command per
        /// side runs and a side never has two pending answer sources.
        /// </summary>
        private readonly ConcurrentDictionary<Side, SemaphoreSlim> _commandSemaphores = new();
        /// <summary>
        /// Filled only by a successful GetVersionAsync.
        /// </summary>
        private readonly ConcurrentDictionary<Side, Version> _versions = new();
        /// <summary>
        /// Supplies the id sent with each start programming mode request.
        /// </summary>
        private readonly IRandomIdGenerator _randomGenerator;

        protected readonly ITrackHelper TrackHelper;

        /// <summary>
        /// Milliseconds to wait for the answer to one command.
        /// </summary>
        internal int ResponseTimeout { get; set; } = 5000;

        protected ControlChannel(ITrackHelper trackHelper, IRandomIdGenerator randomGenerator)
        {
            TrackHelper = trackHelper;
            _randomGenerator = randomGenerator;
        }

        /// <summary>
        /// Repeated calls for a side reuse the stored handler, so the device always receives the
        /// same delegate; the result reflects only the device's bool answer.
        /// </summary>
        public async Task<ControlChannelResponse> SubscribeAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
        {
            // The handler looks up the pending source when a notification arrives, not at
            // subscription time. TrySetResult ignores a second notification for a command that was
            // already answered.
            var listener = _listeners.GetOrAdd(side, _ => (_, e) => _pendingResponses.GetValueOrDefault(side)?.TrySetResult(e.Data));
            return await hearingSystem.GetDevice(side).SubscribeAsync(ControlResponse.Characteristic, listener, cancellationToken, nameof(SubscribeAsync))
                ? ControlChannelResponse.SuccessSubscription
                : ControlChannelResponse.ErrorSubscription;
        }

        public async Task UnsubscribeAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
        {
            // The handler is removed before the device call, so a side that was never subscribed
            // makes no device call at all.
            if (_listeners.TryRemove(side, out var listener))
            {
                await hearingSystem.GetDevice(side).UnsubscribeAsync(ControlResponse.Characteristic, listener, cancellationToken, nameof(UnsubscribeAsync));
            }
        }

        public async Task<ControlChannelResponse> GetVersionAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
        {
            var (response, data) = await RequestAsync(side, hearingSystem, ControlCommands.VersionInfoRequest, ControlChannelResponse.SuccessVersion, cancellationToken);
            if (response == ControlChannelResponse.SuccessVersion)
            {
                // Bytes 2 and 3 are the major and minor version: an answer {id, code, 2, 3} gives
                // 2.3. A two-byte success answer gives 1.0, which GetVersion can tell apart from
                // the unread 0.0.
                _versions[side] = data.Length >= 4 ? new Version(data[2], data[3]) : new Version(1, 0);
                Log.Message($"Control channel version is {_versions[side]}.", hearingSystem.ToString(side));
            }

            return response;
        }

        /// <summary>
        /// An aid already in programming mode was started by another client (another phone or a
        /// fitting system), which is thrown as ProgrammingServiceStartedByOtherClientException.
        /// </summary>
        public async Task<ControlChannelResponse> StartProgrammingModeAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
        {
            var request = ControlCommands.StartProgrammingModeRequest(_randomGenerator.GetRandomId());
            var (response, data) = await RequestAsync(side, hearingSystem, request, ControlChannelResponse.SuccessStartProgrammingMode, cancellationToken);
            // ToResponse gives UnknownControlError for code bytes outside its list, so the raw
            // byte is checked here. The length test also covers the empty data that comes back
            // after a failed write or a timeout.
            if (response == ControlChannelResponse.UnknownControlError && data.Length > 1 && data[1] == (byte)ControlResponseCodes.ProgrammingModeAlreadyActive)
            {
                // RequestAsync's finally has already released the side's semaphore, so this throw
                // does not block later commands for the side.
                throw new ProgrammingServiceStartedByOtherClientException();
            }

            return response;
        }

        public async Task<ControlChannelResponse> StopProgrammingModeAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
        {
            return (await RequestAsync(side, hearingSystem, ControlCommands.StopProgrammingModeRequest, ControlChannelResponse.SuccessStopProgrammingMode, cancellationToken)).Response;
        }

        public async Task<ControlChannelResponse> StartHighPerformanceAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
        {
            var device = hearingSystem.GetDevice(side);
            // The mode is marked as entering before the request, so it reads as being in
            // transition while the answer is awaited.
            device.SetTaltalinProgrammingServiceMode(TaltalinProgrammingServiceMode.EnteringHighPerformanceMode);
            var response = await RequestOrDisconnectedAsync(side, hearingSystem, ControlCommands.StartHighPerformanceModeRequest,
                ControlChannelResponse.SuccessStartHighPerformanceMode, ControlChannelResponse.DisconnectedOnEnteringHighPerformanceMode, cancellationToken);
            // Only success marks the aid as active; a disconnect or an error code leaves
            // HighPerformanceState unchanged.
            if (response == ControlChannelResponse.SuccessStartHighPerformanceMode)
            {
                device.SetHighPerformanceState(HighPerformanceState.Active);
            }

            // Every outcome other than success, a disconnect included, falls back to
            // InProgrammingMode.
            device.SetTaltalinProgrammingServiceMode(response == ControlChannelResponse.SuccessStartHighPerformanceMode
                ? TaltalinProgrammingServiceMode.InHighPerformanceMode
                : TaltalinProgrammingServiceMode.InProgrammingMode);
            return response;
        }

        public async Task<ControlChannelResponse> StopHighPerformanceAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
        {
            var device = hearingSystem.GetDevice(side);
            device.SetTaltalinProgrammingServiceMode(TaltalinProgrammingServiceMode.LeavingHighPerformanceMode);
            var response = await RequestOrDisconnectedAsync(side, hearingSystem, ControlCommands.StopHighPerformanceModeRequest,
                ControlChannelResponse.SuccessStopHighPerformanceMode, ControlChannelResponse.DisconnectedOnLeavingHighPerformanceMode, cancellationToken);
            // HighPerformanceModeNotActive means the aid is already out of the mode, so it is
            // treated like a success.
            if (response is ControlChannelResponse.SuccessStopHighPerformanceMode or ControlChannelResponse.HighPerformanceModeNotActive)
            {
                device.SetHighPerformanceState(HighPerformanceState.NotActive);
            }

            // This runs for every outcome, so a failed or disconnected stop still ends with the
            // mode at InProgrammingMode.
            device.SetTaltalinProgrammingServiceMode(TaltalinProgrammingServiceMode.InProgrammingMode);
            return response;
        }

        public Task<ControlChannelResponse> RequestConnectionParameters(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken)
        {
            return RequestConnectionParametersNativeAsync(side, hearingSystem, cancellationToken);
        }

        /// <summary>
        /// The platform's way to ask for connection parameters that suit high performance mode.
        /// </summary>
        protected abstract Task<ControlChannelResponse> RequestConnectionParametersNativeAsync(Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);

        /// <summary>
        /// The control channel version read by GetVersionAsync; 0.0 before it was read.
        /// </summary>
        protected Version GetVersion(Side side) => _versions.GetValueOrDefault(side) ?? new Version(0, 0);

        /// <summary>
        /// A link lost while the request runs is reported as DisconnectedOnEnteringHighPerformanceMode,
        /// as connection parameters are asked for while entering high performance mode.
        /// </summary>
        protected Task<ControlChannelResponse> RequestPriorityAsync(Side side, IHearingSystemInternal hearingSystem, ControlCommands command, CancellationToken cancellationToken)
        {
            return RequestOrDisconnectedAsync(side, hearingSystem, command, ControlChannelResponse.SuccessRequestConnectionParameters,
                ControlChannelResponse.DisconnectedOnEnteringHighPerformanceMode, cancellationToken);
        }

        /// <summary>
        /// Shared by the high performance and connection parameter requests, this separates a lost
        /// link from an aid that stays silent.
        /// </summary>
        private async Task<ControlChannelResponse> RequestOrDisconnectedAsync(Side side, IHearingSystemInternal hearingSystem, ControlCommands command,
            ControlChannelResponse success, ControlChannelResponse disconnected, CancellationToken cancellationToken)
        {
            try
            {
                var response = (await RequestAsync(side, hearingSystem, command, success, cancellationToken)).Response;
                // A timeout counts as a disconnect only when the device also reports that it is
                // not connected; a timeout on a connected device stays
                // DidNotReceiveControlResponse.
                return response == ControlChannelResponse.DidNotReceiveControlResponse && !hearingSystem.GetDevice(side).IsConnected
                    ? disconnected
                    : response;
            }
            catch (HearingAidNotConnectedException)
            {
                // Other exceptions, cancellation included, pass through to the caller.
                return disconnected;
            }
        }

        private async Task<(ControlChannelResponse Response, byte[] Data)> RequestAsync(Side side, IHearingSystemInternal hearingSystem, ControlCommands command,
            ControlChannelResponse success, CancellationToken cancellationToken)
        {
            var semaphore = _commandSemaphores.GetOrAdd(side, _ => new SemaphoreSlim(1, 1));
            // Cancellation while waiting throws before the try block, so nothing is released that
            // was never taken, and no pending source is left behind.
            await semaphore.WaitAsync(cancellationToken);
            // Continuations run asynchronously, so completing this source from the notification
            // handler does not run the rest of this method on that callback's thread.
            var responseSource = new TaskCompletionSource<byte[]>(TaskCreationOptions.RunContinuationsAsynchronously);
            // The source is stored before the write, so an answer that arrives before WriteAsync
            // returns is not lost.
            _pendingResponses[side] = responseSource;
            try
            {
                Log.Message($"Control request {command}.", hearingSystem.ToString(side));
                if (!await hearingSystem.GetDevice(side).WriteAsync(ControlRequest.Characteristic, command.ToBytes(), cancellationToken, nameof(RequestAsync)))
                {
                    return (ControlChannelResponse.UnexpectedError, []);
                }

                // The delay shares the token, so cancellation ends the wait early and the next
                // line throws instead of reporting a timeout.
                var answered = await Task.WhenAny(responseSource.Task, Task.Delay(ResponseTimeout, cancellationToken));
                cancellationToken.ThrowIfCancellationRequested();
                if (answered != responseSource.Task)
                {
                    Log.Warning($"No control response to {command}.", hearingSystem.ToString(side));
                    return (ControlChannelResponse.DidNotReceiveControlResponse, []);
                }

                // A notification with null data is treated as empty, which ToResponse turns into
                // UnexpectedError.
                var data = responseSource.Task.Result ?? [];
                Log.Message($"Control response {BitConverter.ToString(data)}.", hearingSystem.ToString(side));
                return (ToResponse(data, command, success), data);
            }
            finally
            {
                // The source is removed before the semaphore is released, so the next command on
                // this side always installs its own source afterwards. A late answer to this
                // command can still complete that next source; ToResponse's command id check then
                // turns it into UnexpectedError unless both commands share an id.
                _pendingResponses.TryRemove(side, out _);
                semaphore.Release();
            }
        }

        private static ControlChannelResponse ToResponse(byte[] data, ControlCommands command, ControlChannelResponse success)
        {
            // Answers shorter than two bytes, and answers that carry another command's id, give
            // UnexpectedError.
            if (data.Length < 2 || data[0] != (byte)command.GetCommandId())
            {
                return ControlChannelResponse.UnexpectedError;
            }

            // Byte 1 is matched against two code sets. Success maps to the caller's own success
            // value, so {id of StopProgrammingModeRequest, Success} gives
            // SuccessStopProgrammingMode. Both InvalidCommandId and UnexpectedCommandId map to
            // InvalidCommandId, and any code not listed gives UnknownControlError.
            return data[1] switch
            {
                (byte)ControlResponseCodes.Success => success,
                (byte)ErrorCode.ProgrammingModeNotActive => ControlChannelResponse.ProgrammingModeNotActive,
                (byte)ErrorCode.HighPerformanceModeActive => ControlChannelResponse.HighPerformanceModeActive,
                (byte)ErrorCode.HighPerformanceModeNotActive => ControlChannelResponse.HighPerformanceModeNotActive,
                (byte)ErrorCode.TestModeActive => ControlChannelResponse.TestModeActive,
                (byte)ErrorCode.TestModeNotActive => ControlChannelResponse.TestModeNotActive,
                (byte)ErrorCode.InvalidParameter => ControlChannelResponse.InvalidParameter,
                (byte)ErrorCode.InternalError => ControlChannelResponse.InternalError,
                (byte)ErrorCode.InvalidCommandId or (byte)ControlResponseCodes.UnexpectedCommandId => ControlChannelResponse.InvalidCommandId,
                _ => ControlChannelResponse.UnknownControlError
            };
        }
    }
}
