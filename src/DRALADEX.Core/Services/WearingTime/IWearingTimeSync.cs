namespace DRALADEX.Core.Services.WearingTime
{
    /// <summary>
    /// Registered by the app head; it has no members: the app core makes it at start, and it answers the wearing-time push requests.
    /// </summary>
    public interface IWearingTimeSync
    {
    }
}
