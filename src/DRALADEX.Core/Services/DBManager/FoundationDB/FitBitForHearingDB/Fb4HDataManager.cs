/*
 * Fb4HDataManager implements IFb4HDataManager and holds no fields or state.
 */
namespace DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB
{
    public class Fb4HDataManager : IFb4HDataManager
    {
    }
}
