namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public class ConnectionStepsService : IConnectionStepsService
    {
    }
}
