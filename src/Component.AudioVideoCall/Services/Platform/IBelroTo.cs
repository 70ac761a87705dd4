/*
 * Opens and closes an audio session as a pair of calls without arguments.
 */
namespace Component.AudioVideoCall.Services.Platform
{
    public interface IBelroTo
    {
        void InitializeAudioSession();
        void TerminateAudioSession();
    }
}
