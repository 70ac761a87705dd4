/*
 * Routes call operations to separate LiveSwitch certificate, client, connection and local-media
 * services, and turns the context's peer notifications into ConnectionStateChanged events that
 * carry a CallConnectionState. The expected order is SetToken, then CreateClient, then
 * RegisterClient. CreateClient starts certificate generation, copies the call arguments onto the
 * context and creates the client. RegisterClient then registers with the token set earlier.
 * Messages from the context are forwarded through MessageReceived only between CreateClient and
 * the next LeaveChannel, LeaveCall, EndCall, DeclineCall or peer-left notification, and each of
 * those detaches the forwarding handler.
 */
using System;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Models.LiveSwitch;
using Component.AudioVideoCall.Services.LiveSwitch;
using Microsoft.Extensions.Logging;

namespace Component.AudioVideoCall.Shared.Services
{
    /// <summary>
    /// This is a wrapper that encompasses all the liveSwitch SDK calls as well as provide an abstraction to all the liveSwitch references in the solution.
    /// </summary>
    public class LiveSwitchAdapter : ILiveSwitchAdapter
    {
        /// <summary>
        /// Holds the call settings, the token and the client state, and is the source of the peer
        /// and message events. The values written here are what the client service reads when it
        /// builds and registers the client.
        /// </summary>
        private readonly ILiveSwitchContext _liveSwitchContext;
        private readonly ILiveSwitchCertificateService _certificateService;
        private readonly ILiveSwitchLocalMediaService _liveSwitchLocalMediaService;
        private readonly ILiveSwitchClientService _liveSwitchClientService;
        private readonly ILiveSwitchConnectionService _liveSwitchConnectionService;
        private readonly ILogger<LiveSwitchAdapter> _videoCallLogger;

        /// <summary>
        /// Raised with the context as sender, and only while SubscribeToMessageReceived is in
        /// effect.
        /// </summary>
        public event EventHandler<MessageReceivedEventArgs> MessageReceived;
        public event EventHandler<CallConnectionState> ConnectionStateChanged;

        public LiveSwitchAdapter(ILiveSwitchContext liveSwitchContext, ILogger<LiveSwitchAdapter> videoCallLogger,
            ILiveSwitchCertificateService certificateService, ILiveSwitchLocalMediaService liveSwitchLocalMediaService,
            ILiveSwitchClientService liveSwitchClientService, ILiveSwitchConnectionService liveSwitchConnectionService)
        {
            _liveSwitchContext = liveSwitchContext;
            _videoCallLogger = videoCallLogger;
            // Peer handlers are attached once here and never detached by this class, so state
            // changes keep flowing even after message forwarding stops.
            _liveSwitchContext.PeerJoining += OnPeerJoining;
            _liveSwitchContext.PeerJoined += OnPeerJoined;
            _liveSwitchContext.PeerLeaving += OnPeerLeaving;
            _liveSwitchContext.PeerLeft += OnPeerLeft;
            _liveSwitchContext.PeerReconnecting += OnPeerReconnecting;
            _liveSwitchContext.PeerReconnected += OnPeerReconnected;
            _liveSwitchContext.PeerReconnectionFailed += OnPeerReconnectionFailed;
            _certificateService = certificateService;
            _liveSwitchLocalMediaService = liveSwitchLocalMediaService;
            _liveSwitchClientService = liveSwitchClientService;
            _liveSwitchConnectionService = liveSwitchConnectionService;
        }

        private void OnMessageReceived(object sender, MessageReceivedEventArgs args)
        {            
            MessageReceived?.Invoke(sender, args);
        }
        
        #region Public APIs

        public void SetToken(string token)
        {
            // Registration passes this token to Client.Register, so it must be set before
            // RegisterClient.
            _liveSwitchContext.Token = token;
        }

        public void SendMessage(string msgKey, string msgValue)
        {
            _liveSwitchContext.SendMessage(msgKey, msgValue);
        }

        public void LeaveChannel()
        {
            _liveSwitchConnectionService.LeaveChannel();
            UnSubscribeFromMessageReceived();
        }

        /// <summary>
        /// Every teardown path calls this, so it can run more than once per call; for a
        /// delegate-backed event, removing a handler that isn't attached does nothing.
        /// </summary>
        private void UnSubscribeFromMessageReceived()
        {
            _liveSwitchContext.MessageReceived -= OnMessageReceived;
        }

        /// <summary>
        /// Each subscription adds one more copy of the handler, and each copy raises
        /// MessageReceived once per message; CreateClient is the only caller.
        /// </summary>
        private void SubscribeToMessageReceived()
        {
            _liveSwitchContext.MessageReceived += OnMessageReceived;
        }

        #endregion

        #region Live Switch APIs

        #region Android

        /// <summary>
        /// Returns the new client's id. The context has to be filled before the client service
        /// creates the client, because it builds the client from the gateway, application, user and
        /// device ids set there. Message forwarding is attached only after the client exists.
        /// </summary>
        public string CreateClient(LiveSwitchCallArgs callArgs)
        {
            _videoCallLogger.LogInformation("CreateClient START");
            // Only starts certificate generation on another thread and returns before it
            // completes.
            _certificateService.LoadLiveSwitchCertificate();
            SetJoinCallArguments(callArgs);         
            string returnData = _liveSwitchClientService.CreateClient();
            _videoCallLogger.LogInformation("CreateClient END");
            SubscribeToMessageReceived();
            return returnData;
        }

        /// <summary>
        /// CreateClient must run first; with no client on the context, the client service throws
        /// NullReferenceException.
        /// </summary>
        public void RegisterClient()
        {
            _videoCallLogger.LogInformation("RegisterClient START");
            _liveSwitchClientService.RegisterClient();
            _videoCallLogger.LogInformation("RegisterClient END");
        }

        private void SetJoinCallArguments(LiveSwitchCallArgs callArgs)
        {
            _videoCallLogger.LogInformation("SetJoinCallArguments START");
            // Both ids are derived from the session id: for session 42 the user is RTApp_User_42
            // and the device is RTApp_42.
            _liveSwitchContext.UserId = $"RTApp_User_{callArgs.SessionId}";
            _liveSwitchContext.DeviceId = $"RTApp_{callArgs.SessionId}";
            _liveSwitchContext.SessionId = callArgs.SessionId;
            _liveSwitchContext.Name = callArgs.Name;
            _liveSwitchContext.GatewayUrl = callArgs.GatewayUrl.AbsoluteUri;
            _liveSwitchContext.ApplicationId = callArgs.ApplicationId;
            // Audio is enabled in both directions for every call type. Only CallType.Video also
            // turns on video; any other type sets both video flags to false.
            _liveSwitchContext.EnableAudioReceive = true;
            _liveSwitchContext.EnableAudioSend = true;

            if (CallType.Video == callArgs.CallType)
            {
                _liveSwitchContext.EnableVideoReceive = true;
                _liveSwitchContext.EnableVideoSend = true;
            }
            else
            {
                _liveSwitchContext.EnableVideoReceive = false;
                _liveSwitchContext.EnableVideoSend = false;
            }
            _videoCallLogger.LogInformation("SetJoinCallArguments END");
        }

        public void JoinCall(CallArgs callArgs)
        {
            _videoCallLogger.LogInformation("JoinCall START");
            _liveSwitchConnectionService.JoinCallAsync(callArgs);
            _videoCallLogger.LogInformation("JoinCall END");
        }

        /// <summary>
        /// LeaveCall, EndCall and DeclineCall each hand off to the connection service and then stop
        /// message forwarding; they differ only in which connection-service operation runs.
        /// </summary>
        public void LeaveCall()
        {
            _liveSwitchConnectionService.LeaveCallAsync();
            UnSubscribeFromMessageReceived();
        }

        public void EndCall()
        {
            _liveSwitchConnectionService.EndCall();
            UnSubscribeFromMessageReceived();
        }

        public void DeclineCall()
        {
            _liveSwitchConnectionService.DeclineCall();
            UnSubscribeFromMessageReceived();
        }

        public void ToggleAudio()
        {
            _liveSwitchLocalMediaService.ToggleAudio();
        }

        public void ToggleVideo()
        {
            _liveSwitchLocalMediaService.ToggleVideo();
        }

        /// <summary>
        /// Pauses local video only; the audio state is left as ToggleAudio set it.
        /// </summary>
        public void PauseLocalMedia()
        {
            _liveSwitchLocalMediaService.PauseLocalVideo();
        }

        public void ResumeLocalMedia()
        {
            _liveSwitchLocalMediaService.ResumeLocalVideo();
        }

        #endregion

        #region Events
        /// <summary>
        /// Each handler logs and raises one CallConnectionState with this adapter as sender.
        /// </summary>
        private void OnPeerJoining()
        {
            _videoCallLogger.LogTrace("Peer joining the conference");
            ConnectionStateChanged?.Invoke(this, CallConnectionState.PeerJoining);
        }

        private void OnPeerJoined()
        {
            _videoCallLogger.LogTrace("Peer joined the conference");
            ConnectionStateChanged?.Invoke(this, CallConnectionState.PeerJoined);
        }

        private void OnPeerLeaving()
        {
            _videoCallLogger.LogTrace("Peer leaving the conference");
            ConnectionStateChanged?.Invoke(this, CallConnectionState.PeerLeaving);
        }

        private void OnPeerLeft()
        {
            _videoCallLogger.LogTrace("Peer left the conference");
            ConnectionStateChanged?.Invoke(this, CallConnectionState.PeerLeft);
            // The remote peer leaving also ends message forwarding, the same as leaving the call
            // locally.
            UnSubscribeFromMessageReceived();
        }

        private void OnPeerReconnecting()
        {
            _videoCallLogger.LogTrace("Peer reconnecting.");
            ConnectionStateChanged?.Invoke(this, CallConnectionState.PeerReconnecting);
        }

        private void OnPeerReconnected()
        {
            _videoCallLogger.LogTrace("Peer reconnected.");
            ConnectionStateChanged?.Invoke(this, CallConnectionState.PeerReconnected);
        }

        private void OnPeerReconnectionFailed()
        {
            // Logged at Information rather than Trace, unlike the other peer notifications.
            _videoCallLogger.LogInformation("Peer reconnection failed.");
            ConnectionStateChanged?.Invoke(this, CallConnectionState.PeerReconnectingFailed);
        }
        #endregion

        #endregion              
    }
}
