/*
 * Contract for connecting to and disconnecting from a location status source, with results
 * reported through an event.
 */
using DRALADEX.Maui.ApplicationLayer.Uitilities;

namespace DRALADEX.Maui.ApplicationLayer.Managers
{
    public interface IGoogleLocationApiClientManager
    {
        event EventHandler<CustomEventArguments> LocationStatusResultEventHandler;

        Task ConnectToLocationStatusApi();

        void DisconnectToLocationStatusApi();
    }
}
