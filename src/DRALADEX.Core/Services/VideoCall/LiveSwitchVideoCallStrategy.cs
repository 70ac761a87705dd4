/*
 * Adapts the LiveSwitch adapter to the call screen's IVideoCallStrategy. Call actions pass
 * straight through. Message handlers are attached directly to the adapter's own event. The
 * adapter's peer connection states are translated into call states before being raised again. The
 * call type is read from the LiveSwitch context on each access, so it follows EnableVideoSend at
 * that moment.
 */
using System;
using System.Collections.Generic;
using Component.AudioVideoCall.Core;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Services.LiveSwitch;
using Component.AudioVideoCall.Shared.Services;

namespace DRALADEX.Core.Services.VideoCall
{
    /// <summary>
    /// The call screen's call, held by 002's LiveSwitch adapter; a call that sends video is a video
    /// call, and the audiologist's joining, reconnecting and leaving are the call's states.
    /// </summary>
    public class LiveSwitchVideoCallStrategy : IVideoCallStrategy
    {
        private readonly ILiveSwitchAdapter _liveSwitchAdapter;
        private readonly ILiveSwitchContext _liveSwitchContext;

        // The adapter reports the audiologist's side of the call; the call screen reads it as its call's state.
        private static readonly Dictionary<CallConnectionState, CallConnectionState> CallStates = new()
        {
            [CallConnectionState.PeerJoining] = CallConnectionState.Connecting,
            [CallConnectionState.PeerJoined] = CallConnectionState.Connected,
            [CallConnectionState.PeerReconnecting] = CallConnectionState.Reconnecting,
            [CallConnectionState.PeerReconnected] = CallConnectionState.Reconnected,
            [CallConnectionState.PeerReconnectingFailed] = CallConnectionState.Disconnected,
            [CallConnectionState.PeerLeaving] = CallConnectionState.Closing,
            [CallConnectionState.PeerLeft] = CallConnectionState.Close
        };

        public LiveSwitchVideoCallStrategy(ILiveSwitchAdapter liveSwitchAdapter, ILiveSwitchContext liveSwitchContext)
        {
            _liveSwitchAdapter = liveSwitchAdapter;
            _liveSwitchContext = liveSwitchContext;
            // The translated event keeps the adapter as sender, and ?. skips raising it when no
            // one subscribes. Example: PeerReconnectingFailed reaches subscribers as Disconnected.
            _liveSwitchAdapter.ConnectionStateChanged += (sender, state) => ConnectionStateChanged?.Invoke(sender, CallStates[state]);
        }

        public CallType CallType => _liveSwitchContext.EnableVideoSend ? CallType.Video : CallType.Audio;

        /// <summary>
        /// Handlers go onto the adapter's event itself, so subscribers see the adapter as sender,
        /// and removing a handler needs the same delegate that was added.
        /// </summary>
        public event EventHandler<MessageReceivedEventArgs> MessageReceived
        {
            add => _liveSwitchAdapter.MessageReceived += value;
            remove => _liveSwitchAdapter.MessageReceived -= value;
        }

        public event EventHandler<CallConnectionState> ConnectionStateChanged;

        /// <summary>
        /// Returns void, so callers follow the join through ConnectionStateChanged rather than
        /// through a task.
        /// </summary>
        public void JoinCallAsync(CallArgs callArgs) => _liveSwitchAdapter.JoinCall(callArgs);

        public void LeaveCall() => _liveSwitchAdapter.LeaveCall();

        public void EndCall() => _liveSwitchAdapter.EndCall();

        public void ToggleAudioMute() => _liveSwitchAdapter.ToggleAudio();

        public void ToggleVideoMute() => _liveSwitchAdapter.ToggleVideo();

        public void PauseLocalMedia() => _liveSwitchAdapter.PauseLocalMedia();

        public void ResumeLocalMedia() => _liveSwitchAdapter.ResumeLocalMedia();
    }
}
