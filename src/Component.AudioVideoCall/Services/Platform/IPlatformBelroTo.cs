/*
 * Acquires and releases platform audio focus, and reports whether media is playing.
 */
namespace Component.AudioVideoCall.Services.Platform
{
    public interface IPlatformBelroTo
    {
        void RequestAudioFocus();
        void ReleaseAudioFocus();
        bool IsMediaPlaying();
    }
}
