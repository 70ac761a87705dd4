/*
 * IFb4HDataManager is the contract Fb4HDataManager implements; it declares no members.
 */
namespace DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB
{
    public interface IFb4HDataManager
    {
    }
}
