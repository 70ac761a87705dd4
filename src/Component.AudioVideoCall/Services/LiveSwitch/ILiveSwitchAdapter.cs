/*
 * A single entry point for a LiveSwitch call session: token and client setup, joining, leaving,
 * ending and declining calls, local media toggles and pause/resume, and a key-value message
 * channel. Except for CreateClient's string, results come back through the MessageReceived and
 * ConnectionStateChanged events rather than as return values.
 */
using System;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Models.LiveSwitch;

namespace Component.AudioVideoCall.Services.LiveSwitch
{
    public interface ILiveSwitchAdapter
    {
        event EventHandler<MessageReceivedEventArgs> MessageReceived;
        event EventHandler<CallConnectionState> ConnectionStateChanged;
        void SetToken(string token);
        void SendMessage(string msgKey, string msgValue);
        void LeaveChannel();
        string CreateClient(LiveSwitchCallArgs callArgs);
        void RegisterClient();
        void JoinCall(CallArgs callArgs);
        void LeaveCall();
        void EndCall();
        void DeclineCall();
        void ToggleAudio();
        void ToggleVideo();
        void PauseLocalMedia();
        void ResumeLocalMedia();
    }
}
