/*
 * Plays a ringtone chosen by name and file type, and stops it.
 */
namespace Component.AudioVideoCall.Services.Platform
{
    public interface IRingtoneService
    {
        void PlayRingtone(string ringtoneName, string fileType);
        void StopRingtone();
    }
}
