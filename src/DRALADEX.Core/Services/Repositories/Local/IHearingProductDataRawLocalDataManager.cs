namespace DRALADEX.Core.Services.Repositories.Local
{
    /// <summary>
    /// Keeps the paired aids' device data; the app makes it at start, and it follows the paired aids.
    /// </summary>
    public interface IHearingProductDataRawLocalDataManager
    {
    }
}
