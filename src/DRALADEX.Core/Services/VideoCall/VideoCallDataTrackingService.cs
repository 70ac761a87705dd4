/*
 * Sends call usage events to the analytics tracker, each as an event name with a small dictionary
 * of string properties. Both mute changes use the event name VideoCall and differ only in their
 * property key. The incoming-call event carries the call's type, its end state and its origin.
 */
using System.Collections.Generic;
using Component.AudioVideoCall.Core.Models;
using Component.AudioVideoCall.Services.VideoCall;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.Services.VideoCall
{
    /// <summary>
    /// Tracks the user muting the microphone or the camera during a call, and how an incoming call ended.
    /// </summary>
    public class VideoCallDataTrackingService : IVideoCallDataTrackingService
    {
        private readonly IAppCenterTracker _appCenterTracker;

        public VideoCallDataTrackingService(IAppCenterTracker appCenterTracker)
        {
            _appCenterTracker = appCenterTracker;
        }

        public void TrackAudioState(bool isAudioMuted)
        {
            // bool.ToString gives True or False, so the property value is always one of those two
            // strings.
            _appCenterTracker.TrackEvents("VideoCall", new Dictionary<string, string> { ["AudioMuted"] = isAudioMuted.ToString() });
        }

        public void TrackVideoState(bool isVideoMuted)
        {
            _appCenterTracker.TrackEvents("VideoCall", new Dictionary<string, string> { ["VideoMuted"] = isVideoMuted.ToString() });
        }

        public void TrackIncomingCall(CallType callType, CallState callState, string callOrigin)
        {
            // The enums are sent by their names; the origin string is passed on unchanged.
            _appCenterTracker.TrackEvents("IncomingCall", new Dictionary<string, string>
            {
                ["CallType"] = callType.ToString(),
                ["CallState"] = callState.ToString(),
                ["CallOrigin"] = callOrigin
            });
        }
    }
}
