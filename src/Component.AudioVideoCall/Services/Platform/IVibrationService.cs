/*
 * Starts and stops device vibration; neither call takes a pattern or a duration.
 */
namespace Component.AudioVideoCall.Services.Platform
{
    public interface IVibrationService
    {
        void StartVibration();
        void StopVibration();
    }
}
