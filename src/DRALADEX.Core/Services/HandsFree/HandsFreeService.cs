namespace DRALADEX.Core.Services.HandsFree
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public class HandsFreeService : IHandsFreeService
    {
    }
}
