/*
 * Holds the call state shared with the connection service, along with the session settings. That
 * state covers the client, the channel, both SFU connections, the recovery timer and the ended and
 * recovery flags. PeerEvents values are turned into plain C# events. Outgoing messages are sent on
 * the channel as the string form of MessageReceivedEventArgs, and incoming ones are raised again
 * through MessageReceived. RetryTimeout is read once from the video-call configuration at
 * construction.
 */
using Microsoft.Extensions.Logging;
using System;
using Component.AudioVideoCall.Core.Models;
using FM.LiveSwitch;
using Component.AudioVideoCall.Services.LiveSwitch;
using Component.AudioVideoCall.Services.VideoCall;

namespace Component.AudioVideoCall.Shared.Services;

public class LiveSwitchContext : ILiveSwitchContext
{
    private readonly ILogger<LiveSwitchContext> _logger;
    public event EventHandler<MessageReceivedEventArgs> MessageReceived;
    public Client Client { get; set; }
    public Channel Channel { get; set; }
    public SfuUpstreamConnection SfuUpstreamConnection { get; set; }
    public SfuDownstreamConnection SfuDownStreamConnection { get; set; }
    public bool HasCallEnded { get; set; }
    public int RetryTimeout { get; private set; }
    /// <summary>
    /// Set only while a recovery countdown is active; the connection service stops it and sets it
    /// to null on reconnect, ramp-down and leave.
    /// </summary>
    public ITimeoutTimer Timer { get; set; }
    /// <summary>
    /// True from the first recovery attempt until a downstream reaches Connected or the call is
    /// left.
    /// </summary>
    public bool IsRecoveryRunning { get; set; }
    public event Action PeerJoining;
    public event Action PeerJoined;
    public event Action PeerLeft;
    public event Action PeerLeaving;
    public event Action PeerReconnecting;
    public event Action PeerReconnected;
    public event Action PeerReconnectionFailed;

    public string SessionId { get; set; }
    public string Name { get; set; }
    public string GatewayUrl { get; set; }
    public string ApplicationId { get; set; }
    public string UserId { get; set; }
    public string DeviceId { get; set; }
    public bool EnableAudioReceive { get; set; }
    public bool EnableAudioSend { get; set; }
    public bool EnableVideoReceive { get; set; }
    public bool EnableVideoSend { get; set; }
    public bool EnableH264 { get; set; }
    public string Token { get; set; }
    /// <summary>
    /// Defaults to true unless a caller changes it.
    /// </summary>
    public bool Simulcast { get; set; } = true;

    public LiveSwitchContext(ILogger<LiveSwitchContext> liveSwitchContextLogger,
                             IVideoCallConfigurationService videoCallConfigurationService)
    {
        _logger = liveSwitchContextLogger;
        RetryTimeout = videoCallConfigurationService.VideoCallConfiguration.CallRetryTimeout;
    }

    /// <summary>
    /// Raises MessageReceived directly with this context as sender, so a subscriber must be
    /// attached before this is called.
    /// </summary>
    public void OnMessageReceived(MessageReceivedEventArgs args)
    {
        MessageReceived(this, args);
    }

    /// <summary>
    /// Fire-and-forget: only the success path is logged, and a rejection is not observed here.
    /// </summary>
    public void SendMessage(string messageKey, string messageValue)
    {
        MessageReceivedEventArgs message = new MessageReceivedEventArgs(SessionId, messageKey, messageValue);
        _logger.LogInformation($"START - Sending Message - {message}");
        SendMessageAsync(message).Then(delegate (object x)
        {
            _logger.LogInformation($"END - Sending Message - {message}");
        });
    }

    /// <summary>
    /// Rejects when Channel is null. If Channel.SendMessage throws synchronously, the exception is
    /// logged and the method falls through to the same rejection with the "Channel object is null."
    /// message.
    /// </summary>
    public Future<object> SendMessageAsync(MessageReceivedEventArgs message)
    {
        if (Channel != null)
        {
            try
            {
                return Channel.SendMessage(message.ToString()).Then(delegate (object x)
                {
                    _logger.LogInformation($"Sending Message - {message}");
                });
            }
            catch(Exception e)
            {
                _logger.LogInformation("Exception occured while Sending Message - " + e.Message);
            }
        }
        return PromiseBase<object>.RejectNow(new NullReferenceException("Channel object is null."));
    }

    /// <summary>
    /// Each case invokes its event directly, so that event must have a handler; values outside the
    /// seven listed are ignored.
    /// </summary>
    public void ExecuteAction(PeerEvents peerEvent)
    {
        switch (peerEvent)
        {
            case PeerEvents.PeerJoining: PeerJoining(); break;
            case PeerEvents.PeerJoined: PeerJoined(); break;
            case PeerEvents.PeerLeft: PeerLeft(); break;
            case PeerEvents.PeerLeaving: PeerLeaving(); break;
            case PeerEvents.PeerReconnecting: PeerReconnecting(); break;
            case PeerEvents.PeerReconnected: PeerReconnected(); break;
            case PeerEvents.PeerReconnectionFailed: PeerReconnectionFailed(); break;
            default: break;
        }
    }
}
