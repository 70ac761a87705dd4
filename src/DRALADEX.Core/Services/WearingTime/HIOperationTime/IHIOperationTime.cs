namespace DRALADEX.Core.Services.WearingTime.HIOperationTime
{
    /// <summary>
    /// Registered by the app head; nothing calls its members yet.
    /// </summary>
    public interface IHIOperationTime
    {
    }
}
