namespace DRALADEX.Core.Services.Telecare.Interfaces
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public interface ITelecareSetupHelper
    {
    }
}
