namespace DRALADEX.Core.Services.WearingTime
{
    /// <summary>
    /// Registered by the app head; it has no members, and nothing resolves it.
    /// </summary>
    public interface IWearingTimeSync
    {
    }
}
