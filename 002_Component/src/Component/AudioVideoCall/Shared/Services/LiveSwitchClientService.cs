/*
 * Builds the LiveSwitch client from the ids and the gateway stored on the context, registers it
 * with the context's token and keeps the first returned channel on the context. After each
 * registration, channel messages from other users are deserialized from JSON and handed to the
 * context. If the client drops to Unregistered while the context reports a recovery in progress,
 * it sleeps for a growing backoff, registers again and then opens SFU upstream and downstream
 * connections. Any registration that finds a remote client count other than one calls RampDownCall
 * on the connection service.
 */
using System;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Services.LiveSwitch;
using Component.AudioVideoCall.Services.VideoCall;
using FM.LiveSwitch;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Component.AudioVideoCall.Shared.Services
{
    /// <summary>
    /// Manages the Client related work.
    /// </summary>
    public class LiveSwitchClientService : ILiveSwitchClientService
    {
        /// <summary>
        /// Wait before each recovery re-register, passed to ManagedThread.Sleep. It starts at the
        /// configured value, doubles after each wait and is set to 200 after a successful
        /// re-register.
        /// </summary>
        private int _reRegisterBackoff;
        /// <summary>
        /// Compared before doubling, so the wait can pass the cap once. Starting at 200 with a cap
        /// of 1000, the waits are 200, 400, 800 and 1600, and then 1600 stays.
        /// </summary>
        private readonly int _maxRegisterBackoff;
        private readonly ILogger<LiveSwitchClientService> _clientServiceLogger;
        private readonly ILiveSwitchContext _liveSwitchContext;
        private readonly ILiveSwitchConnectionService _liveSwitchConnectionService;

        public LiveSwitchClientService(ILogger<LiveSwitchClientService> clientServiceLogger, 
            ILiveSwitchContext liveSwitchContext, ILiveSwitchConnectionService liveSwitchConnectionService, IVideoCallConfigurationService videoCallConfigurationService)
        {
            _clientServiceLogger = clientServiceLogger;
            _liveSwitchContext = liveSwitchContext;
            _liveSwitchConnectionService = liveSwitchConnectionService;
            _reRegisterBackoff = videoCallConfigurationService.VideoCallConfiguration.CallReRegisterBackoff;
            _maxRegisterBackoff = videoCallConfigurationService.VideoCallConfiguration.CallMaxRegisterBackoff;
        }

        public string CreateClient()
        {
            _liveSwitchContext.Client = null;
            // GatewayUrl, ApplicationId, UserId and DeviceId must already be on the context. The
            // Tag records the SFU mode, and the returned Id is what the adapter hands back.
            _liveSwitchContext.Client = new Client(_liveSwitchContext.GatewayUrl,
                _liveSwitchContext.ApplicationId, _liveSwitchContext.UserId, _liveSwitchContext.DeviceId) {Tag = LiveSwitchConnectionMode.SFU.ToString()};
            return _liveSwitchContext.Client.Id;
        }

        /// <summary>
        /// Each call attaches another state-change handler to the current client, so calling this
        /// once per client keeps recovery from running more than once per change.
        /// </summary>
        public void RegisterClient()
        {
            _clientServiceLogger.LogInformation("RegisterClient - Start");
            if (_liveSwitchContext.Client != null)
            {
                SubscribeToClientStateChanges();
                // The returned future isn't observed here; its outcome is only logged inside
                // RegisterClientAsync.
                RegisterClientAsync();
            }
            else
            {
                _clientServiceLogger.LogInformation("RegisterClient - _liveSwitchContext.Client null");
                throw new NullReferenceException("Client object is null.");
            }
        }

        private void SubscribeToClientStateChanges()
        {
            _liveSwitchContext.Client.OnStateChange += (client) => {
                RegisterClientStateChanges(client);
            };
        }

        private void RegisterClientStateChanges(Client client)
        {
            _clientServiceLogger.LogInformation($"LiveSwitch Client State: {client.State} & ConnectionId - {client.Id}");
            // Every state change is logged, but only Unregistered during a recovery triggers a
            // re-register; outside recovery, an Unregistered client stays that way.
            if (client.State == ClientState.Unregistered && _liveSwitchContext.IsRecoveryRunning)
            {
                // Blocks the thread that raised the state change for the whole backoff.
                ManagedThread.Sleep(_reRegisterBackoff);
                if (_reRegisterBackoff < _maxRegisterBackoff)
                {
                    _reRegisterBackoff += _reRegisterBackoff;
                }
                // Connections are opened only after a successful re-register. A failure is only
                // logged, and no retry is scheduled here unless the client reports Unregistered
                // again.
                RegisterClientAsync()
                    .Then(_ =>
                    {
                        _reRegisterBackoff = 200;
                        SubscribeToSessionChannel();
                    }).Fail(e =>
                {
                    _clientServiceLogger.LogError("Couldn't Register the client. Exception: " + e.Message, e.StackTrace);
                });
            }
        }

        private Future<Channel[]> RegisterClientAsync()
        {
            _clientServiceLogger.LogInformation("RegisterClientAsync - Start");
            return _liveSwitchContext.Client.Register(_liveSwitchContext.Token)
                .Then(channels =>
                {
                    _clientServiceLogger.LogInformation("RegisterClientAsync - _liveSwitchContext.Client.Register - After Promise");
                    _liveSwitchContext.Channel = null;
                    // Only the first channel is used; an empty array would throw
                    // IndexOutOfRangeException here.
                    _liveSwitchContext.Channel = channels[0];
                    _clientServiceLogger.LogInformation("Channel Id : " + _liveSwitchContext.Channel.Id);
                    _clientServiceLogger.LogInformation($"RemoteClientInfos Count : {_liveSwitchContext.Channel.RemoteClientInfos.Length}");
                    _clientServiceLogger.LogInformation(
                        $"RemoteUpstreamConnectionInfos Count : {_liveSwitchContext.Channel.RemoteUpstreamConnectionInfos.Length}");
                    // A call expects exactly one other client in the channel. With none or
                    // several, the call is ramped down, passing whether recovery is running, and
                    // the message subscription below still runs.
                    if (_liveSwitchContext.Channel.RemoteClientInfos.Length != 1)
                    {
                        _clientServiceLogger.LogInformation("Channel RemoteClientInfos is not equal 1, Executing RampDownCall.");
                        _liveSwitchConnectionService.RampDownCall(_liveSwitchContext.IsRecoveryRunning);
                    }
                    SubscribeToChannelMessage();
                },
                ex =>
                {
                    _clientServiceLogger.LogInformation($"Exception while registering client. EX - {ex}");
                }).Fail(e =>
                {
                    _clientServiceLogger.LogInformation($"Fail while registering client. Fail - {e}");
                });
        }

        private void SubscribeToChannelMessage()
        {
            _liveSwitchContext.Channel.OnMessage += (clientInfo, message) =>
            {
                // Messages echoed back from this client are dropped by comparing the sender's user
                // id with the client's own.
                if (!WasMessageSentByMe(clientInfo.UserId))
                {
                    // The message text is expected to be JSON for MessageReceivedEventArgs,
                    // carrying SessionId, Key and Value.
                    var messageReceivedEventArgs = JsonConvert.DeserializeObject<MessageReceivedEventArgs>(message);
                    _clientServiceLogger.LogInformation($"Message Received. ChannelId : {messageReceivedEventArgs.SessionId} - Key : {messageReceivedEventArgs.Key} - Value : {messageReceivedEventArgs.Value}");
                    _liveSwitchContext.OnMessageReceived(messageReceivedEventArgs);
                }
            };
        }

        /// <summary>
        /// Used only after a successful recovery re-register. It attaches the channel handlers,
        /// opens the upstream connection and, when exactly one remote client is present, opens a
        /// downstream connection to the first remote upstream; it then returns an already resolved
        /// future.
        /// </summary>
        private Future<object> SubscribeToSessionChannel()
        {
            _clientServiceLogger.LogInformation($"RemoteUpstreamConnectionInfos Length : {_liveSwitchContext.Channel.RemoteUpstreamConnectionInfos.Length}");
            _clientServiceLogger.LogInformation($"RemoteClientInfos Count : {_liveSwitchContext.Channel.RemoteClientInfos.Length}");
            _liveSwitchContext.Channel.OnRemoteClientJoin += (remoteClientInfo) =>
            {
                _clientServiceLogger.LogInformation("OnRemoteClientJoin Invoked.");
            };

            _liveSwitchContext.Channel.OnRemoteClientLeave += (remoteClientInfo) =>
            {
                _clientServiceLogger.LogInformation("OnRemoteClientLeave Invoked. Id : " + remoteClientInfo.Id);
            };

            _liveSwitchContext.Channel.OnRemoteUpstreamConnectionOpen += (remoteConnectionInfo) =>
            {
                _clientServiceLogger.LogInformation("OnRemoteUpstreamConnectionOpen Invoked. Id : " + remoteConnectionInfo.Id);
                // Each remote upstream that opens later gets its own downstream connection.
                _liveSwitchConnectionService.OpenSfuDownstreamConnection(remoteConnectionInfo.Id);
            };

            _liveSwitchContext.Channel.OnRemoteUpstreamConnectionClose += (remoteConnectionInfo) =>
            {
                _clientServiceLogger.LogInformation("OnRemoteUpstreamConnectionClose Invoked. Id : " + remoteConnectionInfo.Id);                
            };
            
            _liveSwitchConnectionService.OpenSfuUpstreamConnection();
            if (_liveSwitchContext.Channel.RemoteClientInfos.Length == 1)
            {
                // Assumes the single remote client already has an upstream; with none, indexing
                // the empty array throws.
                _liveSwitchConnectionService.OpenSfuDownstreamConnection(_liveSwitchContext.Channel.RemoteUpstreamConnectionInfos[0].Id);
            }            

            return Promise<object>.ResolveNow<object>(null);
        }

        private bool WasMessageSentByMe(string senderUserId)
        {
            _clientServiceLogger.LogInformation("SenderUserId - " + senderUserId + " && CurrentUserId - " + _liveSwitchContext.Client.UserId);
            return senderUserId == _liveSwitchContext.Client.UserId;
        }
    }
}
