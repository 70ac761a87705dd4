/*
 * IConfigFileManager is the contract ConfigFileManager implements; it declares no members.
 */
namespace DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB
{
    public interface IConfigFileManager
    {
    }
}
