namespace DRALADEX.Core.Services.WearingTime
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public interface IWearingTimeSync
    {
    }
}
