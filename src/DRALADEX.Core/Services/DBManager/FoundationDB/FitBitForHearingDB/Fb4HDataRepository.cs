/*
 * Fb4HDataRepository implements IFb4HDataRepository and holds no fields or state.
 */
namespace DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB
{
    public class Fb4HDataRepository : IFb4HDataRepository
    {
    }
}
