/*
 * IFoundationPersistencyMigration is the contract FoundationPersistencyMigration implements; it
 * declares no members.
 */
namespace DRALADEX.Core.Services.DBManager.Migration
{
    public interface IFoundationPersistencyMigration
    {
    }
}
