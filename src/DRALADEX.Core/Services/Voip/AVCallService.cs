/*
 * Turns the JSON payload of a VoIP push into a prepared call. StartPrepareCall parses the session
 * id, call type and caller name, then sets the adapter's token, creates its client and registers
 * it, in that order. StopPrepareCall, SendMessage and DeclineCallAsync forward to the adapter, so
 * they act on the client made there. SessionId comes from the shared context. CallType keeps the
 * type of the last prepared call, and CallOrigin always names the push path.
 */
using System;
using System.Threading.Tasks;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Models.LiveSwitch;
using Component.AudioVideoCall.Services.LiveSwitch;
using Component.AudioVideoCall.Services.VideoCall;
using Component.AudioVideoCall.Shared.Services;
using Newtonsoft.Json;

namespace DRALADEX.Core.Services.Voip
{
    /// <summary>
    /// Prepares the incoming call of a VoIP push: the payload's session, call type and caller (the
    /// keys the push debug page sends) give the LiveSwitch client, which registers to the session's
    /// channel so the caller's messages arrive while the phone rings.
    /// </summary>
    public class AVCallService : IAVCallService
    {
        /// <summary>
        /// Reported as CallOrigin for every call prepared here.
        /// </summary>
        private const string PushNotificationOrigin = "PushNotification";
        private readonly ILiveSwitchAdapter _liveSwitchAdapter;
        private readonly ILiveSwitchContext _liveSwitchContext;
        private readonly IVideoCallConfigurationService _videoCallConfigurationService;

        public AVCallService(ILiveSwitchAdapter liveSwitchAdapter, ILiveSwitchContext liveSwitchContext, IVideoCallConfigurationService videoCallConfigurationService)
        {
            _liveSwitchAdapter = liveSwitchAdapter;
            _liveSwitchContext = liveSwitchContext;
            _videoCallConfigurationService = videoCallConfigurationService;
        }

        /// <summary>
        /// Subscriptions go straight to the adapter, so the handlers are held by the adapter and
        /// not by this service.
        /// </summary>
        public event EventHandler<MessageReceivedEventArgs> MessageReceived
        {
            add => _liveSwitchAdapter.MessageReceived += value;
            remove => _liveSwitchAdapter.MessageReceived -= value;
        }

        public CallType CallType { get; private set; }

        public string CallOrigin => PushNotificationOrigin;

        /// <summary>
        /// Read from the shared context on each access, not from the parsed payload.
        /// </summary>
        public string SessionId => _liveSwitchContext.SessionId;

        public Task StartPrepareCall(string payload)
        {
            // A key missing from the payload leaves that property null; malformed JSON throws
            // here, before any adapter call is made.
            var call = JsonConvert.DeserializeObject<VoipPayload>(payload);
            // Only AUDIO in any casing gives an audio call. Any other value gives video, including
            // a missing one: "audio" is Audio, while "VIDEO" or null is Video.
            CallType = string.Equals(call.CallType, "AUDIO", StringComparison.OrdinalIgnoreCase) ? CallType.Audio : CallType.Video;
            var configuration = _videoCallConfigurationService.VideoCallConfiguration;

            // The session's channel token is its session id.
            _liveSwitchAdapter.SetToken(call.SessionId);
            // The token is set before the client is created. Registering follows creation because
            // it acts on the client made here.
            _liveSwitchAdapter.CreateClient(new LiveSwitchCallArgs
            {
                SessionId = call.SessionId,
                Name = call.CallerName,
                GatewayUrl = configuration.GatewayUrl,
                ApplicationId = configuration.ApplicationId,
                CallType = CallType
            });
            _liveSwitchAdapter.RegisterClient();
            // All the work above is synchronous; the completed task only fits the interface's
            // signature.
            return Task.CompletedTask;
        }

        public void StopPrepareCall() => _liveSwitchAdapter.LeaveChannel();

        public void SendMessage(string key, string value) => _liveSwitchAdapter.SendMessage(key, value);

        public Task DeclineCallAsync()
        {
            _liveSwitchAdapter.DeclineCall();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Maps the push's JSON keys onto properties; the keys are matched through the attributes,
        /// not through the property names.
        /// </summary>
        private sealed class VoipPayload
        {
            [JsonProperty("sessionID")]
            public string SessionId { get; set; }

            [JsonProperty("callType")]
            public string CallType { get; set; }

            [JsonProperty("callerName")]
            public string CallerName { get; set; }
        }
    }
}
