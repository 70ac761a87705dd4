/*
 * Opens, uses and closes a programming connection to one side of a hearing system, and carries
 * request and response traffic over it. Opening runs a fixed control-channel sequence (subscribe,
 * version, start programming, and optionally high-performance mode and connection parameters),
 * then subscribes to data responses; closing undoes it. Requests are written in package-sized
 * pieces, and their replies are gathered from notifications into a per-side buffer until the
 * expected byte count arrives, which completes a task the caller awaits. Reconnection waits use a
 * per-side task that a connection-status handler completes. Two semaphores shared by both sides
 * keep one open or close, and one request, in flight at a time.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Bluetooth.GattServices.BondingService;
using RENBEVIA.Foundation.Bluetooth.GattServices.ProgrammingService;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Logger;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.ProgrammingService
{
    internal class ProgrammingConnection : IProgrammingConnection
    {
        private const string Header = "[ProgrammingConnection]";

        /// <summary>
        /// Shared by both sides, so opening or closing the left and right sides never overlap.
        /// </summary>
        private readonly SemaphoreSlim _programmingSemaphoreSlim = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Serialises requests across both sides, so the per-side buffers, lengths and completion
        /// sources below are never used by two requests at once.
        /// </summary>
        private readonly SemaphoreSlim _requestSemaphoreSlim = new SemaphoreSlim(1, 1);

        private readonly IControlChannel _controlChannel;

        /// <summary>
        /// Per-side reply state: the bytes collected so far, the byte count that completes the
        /// reply, and the task the requesting caller awaits. SendRequest sets it up and the
        /// data-response handlers fill it.
        /// </summary>
        private readonly List<byte> _receivedProgrammingResponseLeft = new List<byte>();
        private readonly List<byte> _receivedProgrammingResponseRight = new List<byte>();
        private int _expectedProgrammingResponseLengthLeft;
        private int _expectedProgrammingResponseLengthRight;
        private TaskCompletionSource<byte[]> _programmingResponseTaskCompletionSourceLeft;
        private TaskCompletionSource<byte[]> _programmingResponseTaskCompletionSourceRight;
        /// <summary>
        /// Set only while WaitForConnection runs and null otherwise, so status events outside a
        /// wait are ignored.
        /// </summary>
        private TaskCompletionSource<bool> _reconnectionTaskCompletionSourceLeft;
        private TaskCompletionSource<bool> _reconnectionTaskCompletionSourceRight;

        public ProgrammingConnection(IControlChannel controlChannel)
        {
            _controlChannel = controlChannel;
        }

        /// <inheritdoc />
        public async Task<bool> CloseConnectionAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            // These checks run before the semaphore is taken, so a failed check throws without
            // touching the programming state.
            if (!hearingSystem.GetDevice(side).IsConnected)
            {
                throw new HearingAidNotConnectedException(side);
            }

            if (!hearingSystem.GetDevice(side).HasServiceAsync(GattServices.ProgrammingService.ProgrammingService.Service))
            {
                throw new TaltalinProgrammingServiceNotSupportedException();
            }

            if (hearingSystem.GetDevice(side).ProgrammingState == ProgrammingState.Off)
            {
                throw new TaltalinProgrammingServiceNotActiveException();
            }

            // Kept in a variable so that the same delegate instance can be removed in finally.
            EventHandler<ConnectionStatusChangedArgs> connectionStatusChangedHandler =
                (sender, e) => OnConnectionStatusChanged(e, hearingSystem);

            await _programmingSemaphoreSlim.WaitAsync(cancellationToken);

            try
            {
                hearingSystem.DeviceState().ConnectionStatusChanged += connectionStatusChangedHandler;

                Log.Message("[ProgrammingConnection] Closing programming connection.", hearingSystem.ToString(side));

                // Changing marks the transition; it ends as Off on success or Unknown on any
                // failure.
                hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Changing);

                // If leaving high-performance mode drops the link, the method only waits for the
                // reconnect and skips the stop and unsubscribe steps.
                if (await _controlChannel.StopHighPerformanceAsync(side, hearingSystem, cancellationToken) ==
                    ControlChannelResponse.DisconnectedOnLeavingHighPerformanceMode)
                {
                    await WaitForConnection(hearingSystem, side, cancellationToken);
                }
                else
                {
                    // A disconnect during teardown counts as done once the device is back; any
                    // other exception falls through to the outer catch.
                    try
                    {
                        await _controlChannel.StopProgrammingModeAsync(side, hearingSystem, cancellationToken);
                        await _controlChannel.UnsubscribeAsync(side, hearingSystem, cancellationToken);
                        await hearingSystem.GetDevice(side).UnsubscribeAsync(
                            DataResponse.Characteristic, GetDataResponseReceived(side),
                            cancellationToken, nameof(CloseConnectionAsync));
                    }
                    catch (HearingAidNotConnectedException)
                    {
                        await WaitForConnection(hearingSystem, side, cancellationToken);
                    }
                }

                Log.Message("[ProgrammingConnection] Closed programming connection.", hearingSystem.ToString(side));

                hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Off);

                return true;
            }
            catch (Exception e)
            {
                Log.Exception(e);

                hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Unknown);

                return false;
            }
            finally
            {
                hearingSystem.DeviceState().ConnectionStatusChanged -= connectionStatusChangedHandler;

                _programmingSemaphoreSlim.Release();
            }
        }

        /// <inheritdoc />
        public async Task<StartResult> OpenConnectionAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken, bool withHighPerformanceMode)
        {
            if (!hearingSystem.GetDevice(side).IsConnected)
            {
                throw new HearingAidNotConnectedException(side);
            }

            if (!hearingSystem.GetDevice(side).HasServiceAsync(GattServices.ProgrammingService.ProgrammingService.Service))
            {
                throw new TaltalinProgrammingServiceNotSupportedException();
            }

            // When the state is already On, this returns success without taking the semaphore or
            // contacting the device.
            if (hearingSystem.GetDevice(side).ProgrammingState == ProgrammingState.On)
            {
                return new StartResult(OpenResult.Success, "Programming Connection is already active.");
            }

            EventHandler<ConnectionStatusChangedArgs> connectionStatusChangedHandler =
                (sender, e) => OnConnectionStatusChanged(e, hearingSystem);

            await _programmingSemaphoreSlim.WaitAsync(cancellationToken);

            try
            {
                hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Changing);
                hearingSystem.DeviceState().ConnectionStatusChanged += connectionStatusChangedHandler;

                // Two attempts. Only a disconnect while entering high-performance mode, or while
                // requesting connection parameters, repeats the sequence; every other failure
                // returns at once.
                for (int i = 0; i < 2; i++)
                {

                    Log.Message($"{Header} Opening programming connection [{i}].", hearingSystem.ToString(side));

                    // Returns at once if the side is connected; otherwise it waits for the status
                    // event. Cancellation ends the wait with false instead of throwing, so the
                    // status check below turns that into HearingAidNotConnectedException.
                    await WaitForConnection(hearingSystem, side, cancellationToken);

                    if (hearingSystem.DeviceState().GetConnectionStatus(side) != ConnectionStatus.Connected)
                    {
                        throw new HearingAidNotConnectedException(side);
                    }

                    // Each step below must succeed in order. A failed step sets Unknown and
                    // returns a result naming that step, with the response text where there is
                    // one.
                    var controlChannelSubscribeResponse = await _controlChannel.SubscribeAsync(side, hearingSystem, cancellationToken);

                    if (controlChannelSubscribeResponse != ControlChannelResponse.Success)
                    {
                        hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Unknown);
                        return new StartResult(OpenResult.Control_NotifySubscribeFailed, "");
                    }

                    var versionResult = await _controlChannel.GetVersionAsync(side, hearingSystem, cancellationToken);

                    if (versionResult != ControlChannelResponse.SuccessVersion)
                    {
                        hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Unknown);
                        return new StartResult(OpenResult.Control_GetVersion_Failed, versionResult.ToString());
                    }

                    var startProgrammingResult = await _controlChannel.StartProgrammingModeAsync(side, hearingSystem, cancellationToken);

                    if (startProgrammingResult != ControlChannelResponse.SuccessStartProgrammingMode)
                    {
                        hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Unknown);
                        return new StartResult(OpenResult.ControlStartProgrammingModeFailed,
                            startProgrammingResult.ToString());
                    }

                    // The device type is written before high-performance mode is requested. Any
                    // exception from that write, cancellation included, becomes
                    // SetDataLoggingDeviceTypeFailed.
                    if (withHighPerformanceMode)
                    {
                        try
                        {
                            await SetDeviceTypeAsync(hearingSystem, side, cancellationToken);
                        }
                        catch (Exception)
                        {
                            hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Unknown);
                            return new StartResult(OpenResult.SetDataLoggingDeviceTypeFailed, "");
                        }

                        var highPerformanceModeResult = await _controlChannel.StartHighPerformanceAsync(side, hearingSystem, cancellationToken);

                        if (highPerformanceModeResult == ControlChannelResponse.DisconnectedOnEnteringHighPerformanceMode)
                        {
                            // Waits for the link to come back, then restarts the loop, which
                            // subscribes and starts programming again.
                            await WaitForConnection(hearingSystem, side, cancellationToken);
                            continue;
                        }

                        if (highPerformanceModeResult != ControlChannelResponse.SuccessStartHighPerformanceMode)
                        {
                            hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Unknown);
                            return new StartResult(OpenResult.ControlStartHighPerformanceModeFailed,
                                highPerformanceModeResult.ToString());
                        }

                        var requestConnectionParametersResult = await _controlChannel.RequestConnectionParameters(side, hearingSystem, cancellationToken);

                        if (requestConnectionParametersResult == ControlChannelResponse.DisconnectedOnEnteringHighPerformanceMode)
                        {
                            await WaitForConnection(hearingSystem, side, cancellationToken);
                            continue;
                        }

                        if (requestConnectionParametersResult != ControlChannelResponse.SuccessRequestConnectionParameters)
                        {
                            hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Unknown);
                            return new StartResult(OpenResult.ControlRequestConnectionParametersFailed,
                                requestConnectionParametersResult.ToString());
                        }
                    }

                    // Subscribing to data responses comes after every control step has succeeded;
                    // a failed subscribe leaves the state Unknown.
                    if (! await hearingSystem.GetDevice(side).SubscribeAsync(DataResponse.Characteristic,
                            GetDataResponseReceived(side), cancellationToken, nameof(OpenConnectionAsync)))
                    {
                        hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Unknown);
                        return new StartResult(OpenResult.FailedToSubscribeToProgrammingCharacteristic, "");
                    }

                    Log.Message($"{Header} Opened programming connection. [{i}]", hearingSystem.ToString(side));

                    hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.On);

                    return new StartResult(OpenResult.Success, "Was started successfully");
                }

                // Reached only when both attempts ended in a disconnect during high-performance
                // setup.
                hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Unknown);
                return new StartResult(OpenResult.ControlStartHighPerformanceModeRetriesExceeded, "");
            }
            catch (ProgrammingServiceStartedByOtherClientException)
            {
                hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Unknown);
                throw;
            }
            catch (Exception e)
            {
                hearingSystem.GetDevice(side).SetProgrammingState(ProgrammingState.Unknown);
                Log.Exception(e, null, default, hearingSystem.ToString(side));
                throw;
            }
            finally
            {
                hearingSystem.DeviceState().ConnectionStatusChanged -= connectionStatusChangedHandler;
                _programmingSemaphoreSlim.Release();
            }
        }


        /// <inheritdoc />
        public async Task<TaltalinProgrammingResponse> SendRequest(IHearingSystemInternal hearingSystem, Side side,
            TaltalinProgrammingRequest programmingRequest, CancellationToken cancellationToken)
        {
            var cancellationTokenRegistration = default(CancellationTokenRegistration);

            await _requestSemaphoreSlim.WaitAsync(cancellationToken);

            try
            {
                // A zero response length means write-only: the request is sent and a response with
                // null data is returned, without setting up any reply state.
                if (programmingRequest.ResponseLength == 0)
                {
                    await SendRequest(hearingSystem, side, programmingRequest.Data, cancellationToken);
                    return new TaltalinProgrammingResponse(null);
                }

                // The buffer, completion source and expected length are reset before the write.
                // Notifications that arrive while later packets are still being sent are therefore
                // already counted toward this reply.
                GetReceivedProgrammingResponse(side).Clear();

                SetResponseTaskCompletionSource(side, new TaskCompletionSource<byte[]>());

                SetExpectedLength(side, programmingRequest.ResponseLength);

                // The wait has no timeout of its own. Cancellation fails the pending task with a
                // message giving the bytes expected and received, for example expected 10,
                // received 4.
                cancellationTokenRegistration = cancellationToken.Register(() =>
                {
                    GetResponseTaskCompletionSource(side)?.TrySetException(
                        new OperationCanceledException(
                            $"Receiving Programming Response was cancelled by user. Expected number of bytes are " +
                            $"{GetExpectedLength(side)}. Received Number of bytes {(GetReceivedProgrammingResponse(side).Count)}."));
                });

                await SendRequest(hearingSystem, side, programmingRequest.Data, cancellationToken);

                // Completes once a data-response handler has collected exactly the expected byte
                // count.
                return new TaltalinProgrammingResponse(await GetResponseTaskCompletionSource(side).Task);
            }
            catch (Exception e)
            {
                Log.Exception(e);
                throw;
            }
            finally
            {
                // On the write-only path this disposes the default registration, which has no
                // effect.
                cancellationTokenRegistration.Dispose();
                _requestSemaphoreSlim.Release();
            }
        }

        private void OnConnectionStatusChanged(ConnectionStatusChangedArgs e, IHearingSystemInternal hearingSystem)
        {
            try
            {
                // Only Connected ends a wait; disconnects are ignored. The ?. skips a side that
                // has no wait in progress.
                if (e.ConnectionStatus == ConnectionStatus.Connected)
                {
                    GetReconnectionTaskCompletionSource(e.Side)?.TrySetResult(true);
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, default, hearingSystem.ToString(e.Side));
            }
        }

        /// <summary>
        /// Appends each notification and completes the reply only when the count equals the
        /// expected length exactly. For example, with an expected length of 10 and chunks of 4 and
        /// 6, it first logs 4 of 10, then completes with all 10 bytes.
        /// </summary>
        private void DataResponseReceivedLeft(object sender, CharacteristicEventArgs e)
        {
            GetReceivedProgrammingResponse(Side.Left).AddRange(e.Data);

            if (!GetReceivedProgrammingResponse(Side.Left).Count.Equals(GetExpectedLength(Side.Left)))
            {
                Log.Message(
                    $"{Header} We have received {GetReceivedProgrammingResponse(Side.Left).Count} of {GetExpectedLength(Side.Left)} bytes for Left: {BitConverter.ToString(GetReceivedProgrammingResponse(Side.Left).ToArray())}.");
                return;
            }

            Log.Message($"{Header} We have received the full response: {BitConverter.ToString(GetReceivedProgrammingResponse(Side.Left).ToArray())}.");

            GetResponseTaskCompletionSource(Side.Left)?.TrySetResult(GetReceivedProgrammingResponse(Side.Left).ToArray());
        }

        /// <summary>
        /// Works like the left handler, using the right side's buffer, length and completion
        /// source.
        /// </summary>
        private void DataResponseReceivedRight(object sender, CharacteristicEventArgs e)
        {
            GetReceivedProgrammingResponse(Side.Right).AddRange(e.Data);

            if (!GetReceivedProgrammingResponse(Side.Right).Count.Equals(GetExpectedLength(Side.Right)))
            {
                Log.Message(
                    $"{Header} We have received {GetReceivedProgrammingResponse(Side.Right).Count} of {GetExpectedLength(Side.Right)} bytes for Right: {BitConverter.ToString(GetReceivedProgrammingResponse(Side.Right).ToArray())}.");
                return;
            }

            Log.Message($"{Header} We have received the full response: {BitConverter.ToString(GetReceivedProgrammingResponse(Side.Right).ToArray())}.");

            GetResponseTaskCompletionSource(Side.Right)?.TrySetResult(GetReceivedProgrammingResponse(Side.Right).ToArray());
        }

        /// <summary>
        /// Returns delegates to the same method and target each time. These compare equal, so the
        /// unsubscribe in CloseConnectionAsync matches the subscribe in OpenConnectionAsync.
        /// </summary>
        private EventHandler<CharacteristicEventArgs> GetDataResponseReceived(Side side)
        {
            return side == Side.Left ? DataResponseReceivedLeft : (EventHandler<CharacteristicEventArgs>)DataResponseReceivedRight;
        }

        private void SetReconnectionTaskCompletionSource(Side side, TaskCompletionSource<bool> value)
        {
            if (side == Side.Left)
            {
                _reconnectionTaskCompletionSourceLeft = value;
            }
            else
            {
                _reconnectionTaskCompletionSourceRight = value;
            }
        }

        private TaskCompletionSource<bool> GetReconnectionTaskCompletionSource(Side side)
        {
            return side == Side.Left ? _reconnectionTaskCompletionSourceLeft : _reconnectionTaskCompletionSourceRight;
        }

        /// <summary>
        /// Refuses to write unless programming is On, so a request sent before opening or after
        /// closing throws.
        /// </summary>
        private async Task SendRequest(IHearingSystemInternal hearingSystem, Side side, byte[] data, CancellationToken cancellationToken)
        {
            if (hearingSystem.GetDevice(side).ProgrammingState != ProgrammingState.On)
            {
                throw new TaltalinProgrammingServiceNotActiveException();
            }

            var packageSize = hearingSystem.GetDevice(side).PackageSize;

            // Data that fits in one package is written in a single call.
            if (data.Length <= packageSize)
            {
                await hearingSystem.GetDevice(side).WriteAsync(DataRequest.Characteristic, data, cancellationToken, nameof(SendRequest));
            }
            else
            {
                // Splits the data into packageSize pieces, with the last piece holding the
                // remainder. For 45 bytes and packageSize 20, this gives ceil(2.25) = 3 packets of
                // 20, 20 and 5. For 40 bytes it gives 2 packets, and a remainder of 0 makes the
                // last one a full 20.
                var numPackets = (int)Math.Ceiling((float)data.Length / packageSize);
                for (int i = 0; i < numPackets; i++)
                {
                    var remainder = data.Length % packageSize;

                    var payload = i == (numPackets - 1) ? new byte[remainder == 0 ? packageSize : remainder] : new byte[packageSize];

                    Array.Copy(data, i * packageSize, payload, 0, payload.Length);

                    // A failed write stops the rest of the packets, is logged and throws, so the
                    // caller does not wait for a reply that never comes.
                    if (!await hearingSystem.GetDevice(side).WriteAsync(DataRequest.Characteristic, payload, cancellationToken, nameof(SendRequest)))
                    {
                        Log.Error("[ProgrammingConnection] Failed to send programming request", hearingSystem.ToString(side));
                        throw new OperationFailedException("Failed to send programming request.");
                    }
                }
            }
        }

        /// <summary>
        /// Only the Alhena platforms get a device-type write; other platforms return without
        /// writing.
        /// </summary>
        private async Task SetDeviceTypeAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken token)
        {
            var platform = await hearingSystem.Platform().GetAsync(side, token);

            if (platform == Platform.Alhena || platform == Platform.Alhena_F)
            {
                token.ThrowIfCancellationRequested();

                var deviceTypeInput = new byte[] {06};
                if (!await hearingSystem.GetDevice(side).WriteAsync(DeviceTypeInput.Characteristic, deviceTypeInput, token, nameof(SetDeviceTypeAsync)))
                {
                    throw new OperationFailedException("Setting device type failed.");
                }
                // Pauses for 100 ms after a successful write before the caller continues.
                await Task.Delay(100, token);
            }
        }

        /// <summary>
        /// Waits until the side is connected or the token is cancelled. Cancellation completes the
        /// wait with false instead of throwing, so callers check the connection themselves
        /// afterwards.
        /// </summary>
        private async Task WaitForConnection(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken)
        {
            var cancellationTokenRegistration = default(CancellationTokenRegistration);

            try
            {
                // The task is created before the connected check, so a Connected event that
                // arrives between the check and the await still completes it.
                SetReconnectionTaskCompletionSource(side, new TaskCompletionSource<bool>());

                if (hearingSystem.GetDevice(side).IsConnected &&
                    hearingSystem.GetDevice(side).ConnectionStatus == ConnectionStatus.Connected)
                {
                    return;
                }

                cancellationTokenRegistration = cancellationToken.Register(() =>
                {
                    Log.Message("[ProgrammingConnection] Task was cancelled while waiting for a connection.", hearingSystem.ToString(side));
                    GetReconnectionTaskCompletionSource(side)?.TrySetResult(false);
                });

                Log.Message("[ProgrammingConnection] Waiting for connection.", hearingSystem.ToString(side));
                var isConnected = await GetReconnectionTaskCompletionSource(side).Task;
                Log.Message($"[ProgrammingConnection] {(isConnected ? "Connected" : "Not Connected")}.", hearingSystem.ToString(side));
            }
            finally
            {
                cancellationTokenRegistration.Dispose();
                // Cleared so that OnConnectionStatusChanged stops completing a wait that has
                // ended.
                SetReconnectionTaskCompletionSource(side, null);
            }
        }

        /// <summary>
        /// These setters and getters choose the left or right field; any side other than Left maps
        /// to the right field.
        /// </summary>
        private void SetResponseTaskCompletionSource(Side side, TaskCompletionSource<byte[]> value)
        {
            if (side == Side.Left)
            {
                _programmingResponseTaskCompletionSourceLeft = value;
            }
            else
            {
                _programmingResponseTaskCompletionSourceRight = value;
            }
        }

        private TaskCompletionSource<byte[]> GetResponseTaskCompletionSource(Side side)
        {
            return side == Side.Left ? _programmingResponseTaskCompletionSourceLeft : _programmingResponseTaskCompletionSourceRight;
        }

        private void SetExpectedLength(Side side, int value)
        {
            if (side == Side.Left)
            {
                _expectedProgrammingResponseLengthLeft = value;
            }
            else
            {
                _expectedProgrammingResponseLengthRight = value;
            }
        }
        
        private int GetExpectedLength(Side side)
        {
            return side == Side.Left ? _expectedProgrammingResponseLengthLeft : _expectedProgrammingResponseLengthRight;
        }

        private List<byte> GetReceivedProgrammingResponse(Side side)
        {
            return side == Side.Left ? _receivedProgrammingResponseLeft : _receivedProgrammingResponseRight;
        }
    }
}
