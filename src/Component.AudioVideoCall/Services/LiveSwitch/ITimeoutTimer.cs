/*
 * A timer that is started with an int timeout and stopped explicitly.
 */
namespace Component.AudioVideoCall.Services.LiveSwitch
{
    public interface ITimeoutTimer
    {
        void Start(int timeout);
        void Stop();
    }
}
