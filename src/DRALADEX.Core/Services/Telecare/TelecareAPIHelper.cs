using DRALADEX.Core.Services.Telecare.Interfaces;

namespace DRALADEX.Core.Services.Telecare
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public class TelecareAPIHelper : ITelecareAPIHelper
    {
    }
}
