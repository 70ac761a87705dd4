namespace DRALADEX.Core.Services.HearingSystem
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public class DraladexHearingSystemFacade : IDraladexHearingSystemFacade
    {
    }
}
