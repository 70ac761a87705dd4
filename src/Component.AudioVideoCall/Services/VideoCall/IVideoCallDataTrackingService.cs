namespace Component.AudioVideoCall.Services.VideoCall
{
    public interface IVideoCallDataTrackingService
    {
        void TrackAudioState(bool isAudioMuted);
        void TrackVideoState(bool isVideoMuted);
    }
}
