/*
 * Bridges a remote fitting session, which arrives as SignalR hub messages, to the two BLE hearing
 * aids. A caller first stores the push content with SetCloudProgrammerConfiguration and then calls
 * RegisterAndConnectToHub. That call starts the hub client and has it register the message
 * handlers. Each handler runs under ExecuteExclusive, so only one message is processed at a time
 * and any message that arrives meanwhile is dropped. Every handled message also restarts the
 * delayed disconnect countdown. A session must be confirmed through the confirmation callback
 * before frame and signal requests are acted on. Results and errors are sent back to the sender as
 * answer or ack DTOs.
 */
using Component.CloudProMobile.BleHearingAidAccess.Contracts;
using Component.CloudProMobile.BleHearingAidAccess.Exceptions;
using Component.CloudProMobile.CloudProgrammer.Models;
using Component.CloudProMobile.SignalRClient.Contracts;
using Component.Core.Logging;
using FitAppBaseShared.CloudPro;
using Microsoft.Extensions.Logging;
using DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Component.CloudProMobile.CloudProgrammer.Services
{
    public class CloudConnectionService : ICloudConnectionService
    {
        /// <summary>
        /// Property key under which StopHearingSystemsProgrammingService logs the type of a
        /// swallowed exception.
        /// </summary>
        public const string ExceptionKey = "Handled Exception type";

        /// <summary>
        /// Raised with true whenever the session is torn down, either by an end signal or by the
        /// disconnect countdown expiring.
        /// </summary>
        public event EventHandler<bool> RemoteFittingEnded;

        /// <summary>
        /// Holds the session id the user accepted in OnConfirmationRequestReceived. It is set only
        /// on a Yes answer and is never cleared here, so a later No keeps the earlier session.
        /// CheckIfSessionIsConfirmed compares incoming requests against it.
        /// </summary>
        public Guid? CurrentConfirmedSession { get; private set; }

        /// <summary>
        /// Message id of the last accepted IIC frame. CheckForValidRequest uses it to drop an
        /// immediately repeated frame.
        /// </summary>
        private Guid _lastReceivedValidMessageId { get; set; }

        /// <summary>
        /// Id of the sender of the latest IIC frame. ExecuteSendFrameRequest addresses its answers
        /// to this id.
        /// </summary>
        private string _connexxId;
        private readonly IBleHearingAidAccess _bleHearingAidAccess;
        private readonly ISignalRClient _signalRClient;
        private readonly ISemaphoreSlimWrapper _semaphoreSlimWrapper;
        /// <summary>
        /// User prompt supplied at registration. It receives the requester name and a timeout and
        /// returns the user's decision.
        /// </summary>
        private Func<string, int, Task<ConfirmationResult>> _onCxxConfirmation;
        private readonly ILogger _logger;
        /// <summary>
        /// Assigned in RegisterAndConnectToHub and later changed by connect requests. ConnectHi
        /// reads its timeout and retry count, so registration must happen before any connect.
        /// </summary>
        private CloudProgrammerOptions _options;
        private bool _autoReconnectEnabled;
        /// <summary>
        /// Push content that supplies the channel token, ids and relay URL. Almost every outgoing
        /// Invoke reads PatientId from it.
        /// </summary>
        private RemoteFittingRequest _pushContent;
        private readonly IDelayedCallback _delayedCallback;

        public CloudConnectionService(
            ILogger<CloudConnectionService> logger,
            IBleHearingAidAccess bleHearingAidAccess,
            IDelayedCallback delayedCallback,
            ISignalRClient signalRClient,
            ISemaphoreSlimWrapper semaphoreSlimWrapper)
        {
            _logger = logger;
            _bleHearingAidAccess = bleHearingAidAccess;
            _delayedCallback = delayedCallback;
            _signalRClient = signalRClient;
            _semaphoreSlimWrapper = semaphoreSlimWrapper;

            // The countdown action stops the hub client and the programming service on both sides,
            // then raises RemoteFittingEnded. Handlers postpone it by calling ExtendCountdown on
            // each message, so it fires only when the hub goes quiet long enough.
            _delayedCallback.SetCallback(() =>
            {
                LogAndPopulate(LogLevel.Error, "disconnect countdown expired! Stopping hub connection...");
                signalRClient.Stop();
                LogAndPopulate(LogLevel.Error, "disconnect countdown expired! Stopping hearing systems programming service...");
                StopHearingSystemsProgrammingService();
                EndRemoteFittingSession();
            });
        }

        /// <summary>
        /// Throws unless push content has been set and reports itself valid. This stops a hub start
        /// with missing connection data.
        /// </summary>
        private void SanityCheck()
        {
            if (_pushContent != null && _pushContent.IsValid())
            {
                return;
            }
            string exceptionMessage = "Sanity check failed - no push content present";
            LogAndPopulate(LogLevel.Error, exceptionMessage);
            throw new Exception(exceptionMessage);
        }

        /// <summary>
        /// Requires SetCloudProgrammerConfiguration to have been called first, otherwise
        /// SanityCheck throws. It copies hub timeouts and auto-reconnect from options and
        /// connection identity from the push content into the client settings. The result is
        /// whatever the client's Start reports.
        /// </summary>
        public async Task<bool> RegisterAndConnectToHub(CloudProgrammerOptions options, Func<string, int, Task<ConfirmationResult>> onCxxConfirmationRequest)
        {
            LogAndPopulate(LogLevel.Information, "START");
            SanityCheck();

            _options = options;
            _autoReconnectEnabled = _options.SignalRAutoReconnectEnabled;
            _onCxxConfirmation = onCxxConfirmationRequest;

            SignalRClientSettings settings = new SignalRClientSettings
            {
                AutoReconnectEnbaled = _options.SignalRAutoReconnectEnabled,
                ConnectionToken = _pushContent.ChannelToken,
                HcpConnexxId = _pushContent.ConnexxId,
                PatientAppId = _pushContent.PatientId,
                RequestId = _pushContent.RequestId,
                CorrelationContext = _pushContent.CorrelationContext,
                TraceParent = _pushContent.TraceParent,
                TraceState = _pushContent.TraceState,
                HubName = _pushContent.HubName,
                SignalRHubConnectionTimeout = _options.SignalRHubConnectionTimeout,
                SignalRReconnectTimeout = _options.SignalRReconnectTimeout,
                HubConnectionDeadlockErrorTimeout = _options.HubConnectionDeadlockErrorTimeout,
                Url = _pushContent.RelayUrl
            };

            // SubscribeToHubMessages is handed to Start so the client can register the handlers on
            // the connection it creates.
            bool result = await _signalRClient.Start(settings, SubscribeToHubMessages);
            LogAndPopulate(LogLevel.Information, "END", "", new Dictionary<string, string>() { { "Result", result.ToString() } });
            return result;
        }

        public async Task Cleanup()
        {
            LogAndPopulate(LogLevel.Information, "START");
            // BLE access is cleaned up before the hub is stopped.
            _bleHearingAidAccess.Cleanup();
            await _signalRClient.Stop();
            LogAndPopulate(LogLevel.Information, "END");
        }

        /// <summary>
        /// May be called with null; the log uses null-conditional access, and the null is only
        /// caught later by SanityCheck.
        /// </summary>
        public void SetCloudProgrammerConfiguration(RemoteFittingRequest content)
        {
            _pushContent = content;
            LogAndPopulate(LogLevel.Information, "Received push content", "SignalR Endpoint: " + _pushContent?.RelayUrl, new Dictionary<string, string>() { { "SignalR Endpoint", _pushContent?.RelayUrl } });
        }

        /// <summary>
        /// Binds each hub method name to its handler. The first type argument is the sender id, the
        /// second the DTO type that the payload is read as.
        /// </summary>
        private void SubscribeToHubMessages()
        {
            _signalRClient.RegisterOnHubInvokation<string, IICSendFrameRequestDto>("IICSendFrameReceived", OnIicSendFrameReceived);
            _signalRClient.RegisterOnHubInvokation<string, ConfirmationRequestDto>("ConfirmationRequestReceived", OnConfirmationRequestReceived);
            _signalRClient.RegisterOnHubInvokation<string, PingMessageDto>("PingAnswerReceived", OnPingAnswerReceived);
            _signalRClient.RegisterOnHubInvokation<string, CloudProSignalDto>("SignalReceived", OnSignalReceived);
            _signalRClient.RegisterOnHubInvokation<string, ConnectToHearingAidsRequestDto>("ConnectToHearingAidsReceived", OnConnectToHearingAidsReceived);
        }

        /// <summary>
        /// Reuses the request's session and message ids so the sender can match the rejection, and
        /// marks it with InternalProgrammerFault.
        /// </summary>
        private void SendDtoNotSupportedAnswer(CloudBaseDto answer, CloudBaseDto requestDto, string sender)
        {
            answer.SessionId = requestDto.SessionId;
            answer.MessageId = requestDto.MessageId;
            answer.ErrorCode = CloudProErrorCode.InternalProgrammerFault;

            _signalRClient.Invoke("ConnectToHearingAidsAnswer", sender, _pushContent.PatientId, answer);
        }

        /// <summary>
        /// Unlike the handlers, which reply to the sender with PatientId, this addresses ConnexxId
        /// and ConnexxPatientId taken from the push content.
        /// </summary>
        public void SendRemoteFittingRequestAcknowledgement(CloudProSignal cloudProSignal)
        {
            LogAndPopulate(LogLevel.Information, $"{nameof(CloudProSignal)} {cloudProSignal} Send - Started");

            CloudProSignalDto signalToExecute = new CloudProSignalDto
            {
                SignalToExecute = cloudProSignal
            };
            _signalRClient.Invoke("SendSignal", _pushContent.ConnexxId, _pushContent.ConnexxPatientId, signalToExecute);
            LogAndPopulate(LogLevel.Information, $"{nameof(CloudProSignal)} {cloudProSignal} Send - Completed");
        }

        /// <summary>
        /// Order inside the lock: extend the countdown, reject an unsupported DTO version, then
        /// drop the frame if it is unconfirmed or a duplicate. Only after that is the sender
        /// remembered as the reply target and the frame executed.
        /// </summary>
        private async void OnIicSendFrameReceived(string sender, IICSendFrameRequestDto requestDto)
        {
            await ExecuteExclusive(async () =>
            {
                _delayedCallback.ExtendCountdown();

                if (!IsDtoVersionSupported(requestDto))
                {
                    SendDtoNotSupportedAnswer(new IICSendFrameRequestAnswerDto(), requestDto, sender);
                    return;
                }

                if (!CheckForValidRequest(requestDto))
                {
                    return;
                }

                // Renders the bytes as dash-separated hex for the log, for example {0x01, 0xA0}
                // becomes "01-A0".
                string data = BitConverter.ToString(requestDto.RequestData);
                LogAndPopulate(LogLevel.Information, $"IIC Data received: {data} Side: {requestDto.Side}");

                _connexxId = sender;
                await ExecuteSendFrameRequest(requestDto);
            }, requestDto);
        }

        /// <summary>
        /// The semaphore stays held while the user is prompted, so every other hub message that
        /// arrives during the prompt is dropped.
        /// </summary>
        private async void OnConfirmationRequestReceived(string sender, ConfirmationRequestDto requestDto)
        {
            LogAndPopulate(LogLevel.Information, "START");
            await ExecuteExclusive(async () =>
            {
                _delayedCallback.ExtendCountdown();

                if (!IsDtoVersionSupported(requestDto))
                {
                    SendDtoNotSupportedAnswer(new ConfirmationRequestAnswerDto(), requestDto, sender);
                    return;
                }

                // Acknowledged before the prompt is awaited, so the sender learns the request
                // arrived even though the user's answer may take up to the timeout.
                _signalRClient.Invoke("AckMessage", sender, _pushContent.PatientId, new AckMessageDto { SessionId = requestDto.SessionId, MessageId = requestDto.MessageId });

                // Any result other than Yes leaves CurrentConfirmedSession unchanged, but the
                // result is still sent back below.
                var result = await this._onCxxConfirmation(requestDto.HcpName, requestDto.Timeout);

                if (result == ConfirmationResult.Yes)
                {
                    CurrentConfirmedSession = requestDto.SessionId;
                    LogAndPopulate(LogLevel.Information, "answer: yes");
                }

                _signalRClient.Invoke("ConfirmationRequestAnswer", sender, _pushContent.PatientId,
                    new ConfirmationRequestAnswerDto
                    {
                        Result = result,
                        SessionId = requestDto.SessionId,
                        MessageId = requestDto.MessageId
                    });
            }, requestDto);

            LogAndPopulate(LogLevel.Information, "END");
        }

        /// <summary>
        /// Enter is checked for a boolean instead of being awaited, so a call that cannot enter is
        /// logged with its message id and DTO type and discarded, not queued. The finally releases
        /// the semaphore even when func throws, so one failed message cannot block all later ones.
        /// </summary>
        private async Task ExecuteExclusive(Func<Task> func, CloudBaseDto dto)
        {
            if (!_semaphoreSlimWrapper.Enter())
            {
                LogAndPopulate(LogLevel.Information, $"CloudConnectionService already in use. Dropping method call", "", new Dictionary<string, string>() { { "MessageId", dto.MessageId.ToString() }, { "DtoType", dto.GetType().ToString() } });
                return;
            }

            try
            {
                await func();
            }
            finally
            {
                _semaphoreSlimWrapper.Release();
                LogAndPopulate(LogLevel.Information, "Released semaphore");
            }
        }

        /// <summary>
        /// Echoes the received ping DTO back to the sender under the "Ping" method, and keeps the
        /// countdown alive.
        /// </summary>
        private async void OnPingAnswerReceived(string sender, PingMessageDto dto)
        {
            await ExecuteExclusive(async () =>
            {
                _delayedCallback.ExtendCountdown();

                // nothing to do but acknowledge
                LogAndPopulate(LogLevel.Information, "Ping received", $"from {sender}");
                _signalRClient.Invoke("Ping", sender, _pushContent.PatientId, dto);
            }, dto);
        }

        private async void OnSignalReceived(string sender, CloudProSignalDto signal)
        {
            await ExecuteExclusive(async () =>
            {
                _delayedCallback.ExtendCountdown();

                LogAndPopulate(LogLevel.Information, "START", "", new Dictionary<string, string>() { { "Signal", $"{signal.SignalToExecute}" } });
                if (!IsDtoVersionSupported(signal))
                {
                    SendDtoNotSupportedAnswer(new AckMessageDto(), signal, sender);
                    return;
                }

                // An end signal without any confirmed session tears everything down here.
                // CheckForValidRequest then returns false for it, since no session is confirmed,
                // so the switch below does not run a second teardown.
                if (signal.SignalToExecute == CloudProSignal.EndRemoteFittingSession)
                {
                    if (CurrentConfirmedSession == null)
                    {
                        LogAndPopulate(LogLevel.Information,
                            "End Fitting Session called, CurrentConfirmedSession value: Null");
                        StopHearingSystemsProgrammingService();
                        EndRemoteFittingSession();
                        LogAndPopulate(LogLevel.Information,
                            "End Fitting Session Completed, CurrentConfirmedSession value: Null");
                    }
                }

                // Past this point the signal carries the confirmed session id. Other signals for
                // unconfirmed sessions are ignored silently, with no ack.
                if (!CheckForValidRequest(signal))
                {
                    return;
                }

                var signalToExecute = signal.SignalToExecute;

                var returnDto = new AckMessageDto { SessionId = signal.SessionId, MessageId = signal.MessageId };
                switch (signalToExecute)
                {
                    // Reconnect failures of type CloudProException become BluetoothConnectionError
                    // in the ack. An ack is sent either way. Other exception types escape to the
                    // async void handler after ExecuteExclusive releases the semaphore.
                    case CloudProSignal.ReestablishConnection:
                        try
                        {
                            LogAndPopulate(LogLevel.Information, "ReestablishConnection called");
                            await ConnectBleHearingAids();
                        }
                        catch (CloudProException)
                        {
                            returnDto.ErrorCode = CloudProErrorCode.BluetoothConnectionError;
                            returnDto.ErrorText = "Could not reestablish ble connection";
                        }
                        _signalRClient.Invoke("AckMessage", sender, _pushContent.PatientId, returnDto);
                        break;
                    // A confirmed end signal is not acknowledged. It only stops the programming
                    // service and raises RemoteFittingEnded.
                    case CloudProSignal.EndRemoteFittingSession:
                        StopHearingSystemsProgrammingService();
                        EndRemoteFittingSession();
                        break;
                    default:
                        LogAndPopulate(LogLevel.Error, "Signal not defined", "", new Dictionary<string, string>() { { "Signal", $"{signalToExecute}" } });
                        break;
                }
            }, signal);
            LogAndPopulate(LogLevel.Information, "END");
        }

        private void EndRemoteFittingSession()
        {
            RemoteFittingEnded?.Invoke(this, true);
        }

        /// <summary>
        /// Left is stopped before right. If left throws, right is not stopped, and the exception is
        /// only logged.
        /// </summary>
        private void StopHearingSystemsProgrammingService()
        {
            try
            {
                _bleHearingAidAccess.Left.StopProgrammingService();
                _bleHearingAidAccess.Right.StopProgrammingService();
            }
            catch (Exception ex) //Possible if the Hearingaidsdriver is not connected
            {
                LogAndPopulate(LogLevel.Error, "Exception when calling stop programming mode", ex.Message, new Dictionary<string, string>() { { ExceptionKey, ex.GetType().ToString() } });
            }
        }

        /// <summary>
        /// Unlike frames and signals, this request is not checked against the confirmed session. It
        /// runs for any sender whose DTO version matches.
        /// </summary>
        private async void OnConnectToHearingAidsReceived(string sender, ConnectToHearingAidsRequestDto connectToHearingAidsRequestDto)
        {
            await ExecuteExclusive(async () =>
            {
                LogAndPopulate(LogLevel.Information, "START", "", new Dictionary<string, string>()
                {
                    {"Retries", connectToHearingAidsRequestDto.ConnectionRetries.ToString()},
                    {"Timeout", connectToHearingAidsRequestDto.ConnectionTimeout.ToString()}
                });

                _delayedCallback.ExtendCountdown();

                if (!IsDtoVersionSupported(connectToHearingAidsRequestDto))
                {
                    SendDtoNotSupportedAnswer(new ConnectToHearingAidsRequestAnswerDto(), connectToHearingAidsRequestDto, sender);
                    return;
                }

                // Writes the requested retries and timeout into the shared options. They stay in
                // effect for later ReestablishConnection signals too.
                _options.HearingAidConnectAndInitRetryCount = connectToHearingAidsRequestDto.ConnectionRetries;
                _options.BluetoothConnectionTimeout = connectToHearingAidsRequestDto.ConnectionTimeout;

                var answerDto = new ConnectToHearingAidsRequestAnswerDto
                { SessionId = connectToHearingAidsRequestDto.SessionId, MessageId = connectToHearingAidsRequestDto.MessageId };

                try
                {
                    await ConnectBleHearingAids();
                }
                catch (CloudProException e)
                {
                    // Only CloudProException is turned into an error code. Because
                    // ConnectBleHearingAids maps its BLE failures into that type, the answer is
                    // still sent after a failed connect.
                    answerDto.ErrorCode = e.ErrorCode;
                }

                // Connection flags are read after the attempt whatever its outcome. For example,
                // if right connects and left then fails, the answer reports RightHiConnected true,
                // LeftHiConnected false, and a non-Ok code.
                answerDto.LeftHiConnected = _bleHearingAidAccess.Left != null && _bleHearingAidAccess.Left.IsConnected;
                answerDto.RightHiConnected = _bleHearingAidAccess.Right != null && _bleHearingAidAccess.Right.IsConnected;

                if (answerDto.ErrorCode != CloudProErrorCode.Ok)
                {
                    answerDto.ErrorText = $"Error while connecting to HIs";
                    string details = "Error will be transfered to cxx" + "\r" +
                                     $"ErrorCode: {answerDto.ErrorCode}" + "\r" +
                                     $"LeftHiConnected: {answerDto.LeftHiConnected}" + "\r" +
                                     $"RightHiConnected: {answerDto.RightHiConnected}" + "\r";

                    LogAndPopulate(LogLevel.Information, "ConnectToHearingAidsReceived", details,
                        new Dictionary<string, string>()
                        {
                            {"LeftConnected", _bleHearingAidAccess.Left?.IsConnected.ToString() ?? "null"},
                            {"RightConnected", _bleHearingAidAccess.Right?.IsConnected.ToString() ?? "null"}
                        });
                }

                _signalRClient.Invoke("ConnectToHearingAidsAnswer", sender, _pushContent.PatientId, answerDto);
            }, connectToHearingAidsRequestDto);

            LogAndPopulate(LogLevel.Information, "END");
        }

        /// <summary>
        /// A request passes only if its session id equals the confirmed session. IIC frames must
        /// also differ from the last accepted frame id. For example ids A, A drops the second, but
        /// A, B, A accepts all three, since only the latest id is remembered.
        /// </summary>
        private bool CheckForValidRequest(CloudBaseDto requestDto)
        {
            if (!CheckIfSessionIsConfirmed(requestDto.SessionId))
            {
                LogAndPopulate(LogLevel.Information, "Request ignored. No confirmed session");
                return false;
            }

            if (requestDto is IICSendFrameRequestDto)
            {
                if (requestDto.MessageId == _lastReceivedValidMessageId)
                {
                    LogAndPopulate(LogLevel.Information, $"Request ignored. Request with same MessageId already received");
                    return false;
                }
                // Only frames that pass both checks update the remembered id, so a rejected frame
                // cannot hide a later valid one.
                _lastReceivedValidMessageId = requestDto.MessageId;
            }

            return true;
        }

        /// <summary>
        /// Requires an exact match with the single supported backend version. There is no range or
        /// backward compatibility.
        /// </summary>
        private bool IsDtoVersionSupported(CloudBaseDto requestDto)
        {
            if (requestDto.Version != SupportedEnvironmentVersions.BackendDtoVersion)
            {
                LogAndPopulate(LogLevel.Error, $"Request DTO Version '{requestDto.Version}' is not supported. This version of the CloudProgrammer supports only '{SupportedEnvironmentVersions.BackendDtoVersion}'");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Side defaults to Left before the try so the CloudProException handler always has a value
        /// to stamp on the exception, even when the failure happens before the request's side is
        /// read.
        /// </summary>
        private async Task ExecuteSendFrameRequest(IICSendFrameRequestDto requestDto)
        {
            var sessionGuid = requestDto.SessionId;
            Side side = Side.Left;

            try
            {
                // The buffer is sized from the requested answer length. A negative length makes
                // the array allocation throw OverflowException, which falls to the final catch, so
                // no answer is sent.
                byte[] answer = new byte[requestDto.ExpectedAnswerLength];

                side = requestDto.Side;

                // Any side other than Right is served by the left aid.
                IBleHearingAid iBleHearingAid = (side == Side.Right) ? _bleHearingAidAccess.Right : _bleHearingAidAccess.Left;
                if (iBleHearingAid == null || !iBleHearingAid.IsConnected)
                {
                    throw new CloudProException(CloudProErrorCode.HICommunicationProblem, $"HearingAid ({requestDto.Side}) not connected");
                }

                await iBleHearingAid.I2CSendFrame(requestDto.RequestData, answer, requestDto.BleTransceiveTimeoutMs);

                // A zero expected length means a write-only frame, so a plain ack replaces the
                // answer DTO. For example, ExpectedAnswerLength 4 returns the four bytes that
                // I2CSendFrame filled into the buffer.
                if (answer.Length != 0)
                {
                    LogAndPopulate(LogLevel.Information, $"IIC Data answer: {BitConverter.ToString(answer)}, Side: {requestDto.Side}");
                    _signalRClient.Invoke("IICSendFrameAnswer", _connexxId, _pushContent.PatientId,
                        new IICSendFrameRequestAnswerDto
                        {
                            AnswerData = answer,
                            SessionId = sessionGuid,
                            MessageId = requestDto.MessageId
                        });
                }
                else
                {
                    _signalRClient.Invoke("AckMessage", _connexxId, _pushContent.PatientId,
                        new AckMessageDto
                        {
                            SessionId = requestDto.SessionId,
                            MessageId = requestDto.MessageId
                        });
                }
            }
            catch (TaltalinProgrammingServiceException sppe)
            {
                LogAndPopulate(LogLevel.Error, "Error while executing msg of queue", sppe.Message);
                _signalRClient.Invoke("IICSendFrameAnswer", _connexxId, _pushContent.PatientId,
                    new IICSendFrameRequestAnswerDto()
                    {
                        AnswerData = new byte[0],
                        SessionId = sessionGuid,
                        MessageId = requestDto.MessageId,
                        ErrorCode = sppe.ErrorCode,
                        ErrorText = $"{sppe}. Session: {sessionGuid}"
                    });
            }
            catch (CloudProException cppe)
            {
                LogAndPopulate(LogLevel.Error, "Error while executing msg of queue", cppe.Message);
                cppe.Side = side;
                _signalRClient.Invoke("IICSendFrameAnswer", _connexxId, _pushContent.PatientId,
                    new IICSendFrameRequestAnswerDto()
                    {
                        AnswerData = new byte[0],
                        SessionId = sessionGuid,
                        MessageId = requestDto.MessageId,
                        ErrorCode = cppe.ErrorCode,
                        ErrorText = $"{cppe}. Session: {sessionGuid}"
                    });
            }
            catch (Exception e)
            {
                // discard frame because of failure
                LogAndPopulate(LogLevel.Error, "Error while executing msg of queue", e.Message);
            }
        }

        /// <summary>
        /// False when no session has been confirmed yet, so every session-bound request is rejected
        /// until the user says yes.
        /// </summary>
        private bool CheckIfSessionIsConfirmed(Guid requestSession)
        {
            if (CurrentConfirmedSession != null)
            {
                return requestSession.Equals(CurrentConfirmedSession.Value);
            }
            return false;
        }

        /// <summary>
        /// Checks the adapter first, then pairing, then connects right before left. A failure on
        /// the right means the left is not attempted, and a null aid is skipped by ConnectHi.
        /// </summary>
        private async Task ConnectBleHearingAids()
        {
            await CheckIfBleAdapterAvailableAndThrowIfNecessary();

            CheckIfHearingAidsNotPairedAndThrowsIfNecessary();

            try
            {
                await ConnectHi(_bleHearingAidAccess.Right);
                await ConnectHi(_bleHearingAidAccess.Left);
            }
            catch (BleHearingAidException e)
            {
                // Not-paired and not-supported exceptions are rethrown inside
                // HandleBleHearingAidException with their own codes. Any other BLE exception
                // returns from it and is reported as HIConnectionFailed.
                HandleBleHearingAidException(e);
                throw new CloudProException(CloudProErrorCode.HIConnectionFailed);
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, each fitting mode is tested on its own.
        /// Monaural right needs a non-null, bonded right aid, monaural left likewise for left, and
        /// binaural needs both present and bonded. A bond state of None counts as unpaired.
        /// </summary>
        private void CheckIfHearingAidsNotPairedAndThrowsIfNecessary()
        {
            if (_bleHearingAidAccess.IsMonauralRight &&
                (_bleHearingAidAccess.Right == null || _bleHearingAidAccess.Right.BondState == RENBEVIA.Foundation.Bluetooth.Abstractions.Models.BondState.None)
                ||
                _bleHearingAidAccess.IsMonauralLeft &&
                (_bleHearingAidAccess.Left == null || _bleHearingAidAccess.Left.BondState == RENBEVIA.Foundation.Bluetooth.Abstractions.Models.BondState.None)
                ||
                (_bleHearingAidAccess.IsBinaural &&
                 (_bleHearingAidAccess.Left == null || _bleHearingAidAccess.Right == null ||
                  _bleHearingAidAccess.Left.BondState == RENBEVIA.Foundation.Bluetooth.Abstractions.Models.BondState.None ||
                  _bleHearingAidAccess.Right.BondState == RENBEVIA.Foundation.Bluetooth.Abstractions.Models.BondState.None)))
            {
                throw new CloudProException(CloudProErrorCode.NotPaired);
            }
        }

        /// <summary>
        /// IsBluetoothOn is awaited only when the adapter exists. Either a missing adapter or
        /// Bluetooth being off raises BluetoothNotAvailable.
        /// </summary>
        private async Task CheckIfBleAdapterAvailableAndThrowIfNecessary()
        {
            var bleNotAvailable = !_bleHearingAidAccess.IsBluetoothAvailable;
            if (!bleNotAvailable)
            {
                bleNotAvailable = !await _bleHearingAidAccess.IsBluetoothOn();
            }
            if (bleNotAvailable)
            {
                throw new CloudProException(CloudProErrorCode.BluetoothNotAvailable);
            }
        }

        private void HandleBleHearingAidException(BleHearingAidException ex)
        {
            if (ex is BleHearingAidNotPairedException)
            {
                throw new CloudProException(CloudProErrorCode.NotPaired);
            }

            if (ex is BleHearingAidNotSupportedException)
            {
                throw new CloudProException(CloudProErrorCode.DeviceNotCompatibleWithBle);
            }
        }

        /// <summary>
        /// A null aid is treated as nothing to connect and succeeds. A false result from Connect,
        /// after its own retries, becomes HIConnectionFailed.
        /// </summary>
        private async Task ConnectHi(IBleHearingAid bleHearingAid)
        {
            if (bleHearingAid != null)
            {
                bool connected = await bleHearingAid.Connect(_options.BluetoothConnectionTimeout, _options.HearingAidConnectAndInitRetryCount);

                if (!connected)
                {
                    throw new CloudProException(CloudProErrorCode.HIConnectionFailed);
                }
            }
        }

        /// <summary>
        /// CallerMemberName fills in the calling member. Inside a handler's lambda that is the
        /// enclosing handler's name, and in the constructor's callback it is ".ctor". Null details
        /// or properties simply leave those parts empty.
        /// </summary>
        private void LogAndPopulate(LogLevel logLevel, string message, string details = null, IDictionary<string, string> properties = null, [CallerMemberName] string caller = null)
        {
            string logMessage = $"{caller} {message} {details}";
            _logger.LogWithCustomDimensions(logLevel, logMessage, properties);
        }
    }
}
