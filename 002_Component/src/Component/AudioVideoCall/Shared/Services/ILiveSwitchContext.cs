/*
 * Declares the shared state of a LiveSwitch call: the client, the channel, the SFU upstream and
 * downstream connections, the call-ended and recovery flags, the session and gateway settings, and
 * separate audio and video send and receive switches. It also declares peer lifecycle events and
 * messaging members. Every property except RetryTimeout has a setter, so any holder of the context
 * can replace connections or flags.
 */
using System;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Services.LiveSwitch;
using FM.LiveSwitch;

namespace Component.AudioVideoCall.Shared.Services
{
    public interface ILiveSwitchContext
    {
        Client Client { get; set; }
        Channel Channel { get; set; }
        SfuUpstreamConnection SfuUpstreamConnection { get; set; }
        SfuDownstreamConnection SfuDownStreamConnection { get; set; }
        bool HasCallEnded { get; set; }
        /// <summary>
        /// Unlike every other property this one has no setter, so callers can only read the retry
        /// timeout and its value is fixed by the implementation.
        /// </summary>
        int RetryTimeout { get; }
        ITimeoutTimer Timer { get; set; }
        bool IsRecoveryRunning { get; set; }

        string? SessionId { get; set; }
        string? Name { get; set; }
        string? GatewayUrl { get; set; }
        string? ApplicationId { get; set; }
        string? UserId { get; set; }
        string? DeviceId { get; set; }
        bool EnableAudioReceive { get; set; }
        bool EnableAudioSend { get; set; }
        bool EnableVideoReceive { get; set; }
        bool EnableVideoSend { get; set; }
        bool EnableH264 { get; set; }
        string? Token { get; set; }
        bool Simulcast { get; set; }

        event Action PeerJoining;
        event Action PeerJoined;
        event Action PeerLeft;
        event Action PeerLeaving;
        event Action PeerReconnecting;
        event Action PeerReconnected;
        event Action PeerReconnectionFailed;
        event EventHandler<MessageReceivedEventArgs>? MessageReceived;
        void SendMessage(string messageKey, string messageValue);
        /// <summary>
        /// Takes the same MessageReceivedEventArgs type that the MessageReceived event carries.
        /// </summary>
        void OnMessageReceived(MessageReceivedEventArgs args);
        Future<object?> SendMessageAsync(MessageReceivedEventArgs message);
        void ExecuteAction(PeerEvents peerEvent);
    }
}
