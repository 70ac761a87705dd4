/*
 * Opens a URI given as a string and returns a bool outcome.
 */
namespace Component.Telecare.Chat.Services
{
    public interface ILaunchUrlService
    {
        public bool OpenUri(string requestedUri);
    }
}
