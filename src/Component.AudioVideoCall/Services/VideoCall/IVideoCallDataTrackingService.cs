/*
 * Records the audio and video mute state, and records incoming calls with their type, state and
 * origin.
 */
using Component.AudioVideoCall.Core.Models;

namespace Component.AudioVideoCall.Services.VideoCall
{
    public interface IVideoCallDataTrackingService
    {
        void TrackAudioState(bool isAudioMuted);
        void TrackVideoState(bool isVideoMuted);
        void TrackIncomingCall(CallType callType, CallState callState, string callOrigin);
    }
}
