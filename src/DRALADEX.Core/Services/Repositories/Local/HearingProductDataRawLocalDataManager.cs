namespace DRALADEX.Core.Services.Repositories.Local
{
    public class HearingProductDataRawLocalDataManager : IHearingProductDataRawLocalDataManager
    {
    }
}
