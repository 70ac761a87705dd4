namespace DRALADEX.Core.Services.FlightMode
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public interface IFlightModeService
    {
    }
}
