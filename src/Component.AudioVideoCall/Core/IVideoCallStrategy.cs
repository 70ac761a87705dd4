using System;
using Component.AudioVideoCall.Core.Models;

namespace Component.AudioVideoCall.Core
{
    /// <summary>
    /// The call as the call screen drives it: join, mute, pause, leave or end, and its state and messages.
    /// </summary>
    public interface IVideoCallStrategy
    {
        CallType CallType { get; }
        event EventHandler<MessageReceivedEventArgs> MessageReceived;
        event EventHandler<CallConnectionState> ConnectionStateChanged;
        void JoinCallAsync(CallArgs callArgs);
        void LeaveCall();
        void EndCall();
        void ToggleAudioMute();
        void ToggleVideoMute();
        void PauseLocalMedia();
        void ResumeLocalMedia();
    }
}
