namespace DRALADEX.Core.Services.FitPacketTracking
{
    /// <summary>
    /// Registered and resolved at start by the app head; nothing calls its members yet.
    /// </summary>
    public class FitPacketTrackingService
    {
    }
}
