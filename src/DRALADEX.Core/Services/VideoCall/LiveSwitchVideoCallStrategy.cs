using System;
using Component.AudioVideoCall.Core;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Services.LiveSwitch;
using Component.AudioVideoCall.Shared.Services;

namespace DRALADEX.Core.Services.VideoCall
{
    /// <summary>
    /// The call screen's call, held by 002's LiveSwitch adapter; a call that sends video is a video
    /// call.
    /// </summary>
    public class LiveSwitchVideoCallStrategy : IVideoCallStrategy
    {
        private readonly ILiveSwitchAdapter _liveSwitchAdapter;
        private readonly ILiveSwitchContext _liveSwitchContext;

        public LiveSwitchVideoCallStrategy(ILiveSwitchAdapter liveSwitchAdapter, ILiveSwitchContext liveSwitchContext)
        {
            _liveSwitchAdapter = liveSwitchAdapter;
            _liveSwitchContext = liveSwitchContext;
        }

        public CallType CallType => _liveSwitchContext.EnableVideoSend ? CallType.Video : CallType.Audio;

        public event EventHandler<MessageReceivedEventArgs> MessageReceived
        {
            add => _liveSwitchAdapter.MessageReceived += value;
            remove => _liveSwitchAdapter.MessageReceived -= value;
        }

        public event EventHandler<CallConnectionState> ConnectionStateChanged
        {
            add => _liveSwitchAdapter.ConnectionStateChanged += value;
            remove => _liveSwitchAdapter.ConnectionStateChanged -= value;
        }

        public void JoinCallAsync(CallArgs callArgs) => _liveSwitchAdapter.JoinCall(callArgs);

        public void LeaveCall() => _liveSwitchAdapter.LeaveCall();

        public void EndCall() => _liveSwitchAdapter.EndCall();

        public void ToggleAudioMute() => _liveSwitchAdapter.ToggleAudio();

        public void ToggleVideoMute() => _liveSwitchAdapter.ToggleVideo();

        public void PauseLocalMedia() => _liveSwitchAdapter.PauseLocalMedia();

        public void ResumeLocalMedia() => _liveSwitchAdapter.ResumeLocalMedia();
    }
}
