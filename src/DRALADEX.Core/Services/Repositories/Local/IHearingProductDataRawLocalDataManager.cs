namespace DRALADEX.Core.Services.Repositories.Local
{
    public interface IHearingProductDataRawLocalDataManager
    {
    }
}
