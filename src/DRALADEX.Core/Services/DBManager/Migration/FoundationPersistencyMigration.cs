/*
 * FoundationPersistencyMigration implements IFoundationPersistencyMigration and holds no fields or
 * state.
 */
namespace DRALADEX.Core.Services.DBManager.Migration
{
    public class FoundationPersistencyMigration : IFoundationPersistencyMigration
    {
    }
}
