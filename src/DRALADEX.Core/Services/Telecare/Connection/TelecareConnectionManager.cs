using DRALADEX.Core.Services.Telecare.Connection.Interfaces;

namespace DRALADEX.Core.Services.Telecare.Connection
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public class TelecareConnectionManager : ITelecareConnectionManager
    {
    }
}
