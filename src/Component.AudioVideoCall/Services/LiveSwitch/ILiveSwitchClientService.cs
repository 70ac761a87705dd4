/*
 * Creates a client, which returns a string, and registers a client; neither call takes arguments.
 */
namespace Component.AudioVideoCall.Services.LiveSwitch
{
    public interface ILiveSwitchClientService
    {
        string CreateClient();
        void RegisterClient();
    }
}
