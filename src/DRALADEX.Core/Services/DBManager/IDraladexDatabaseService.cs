/*
 * IDraladexDatabaseService is the contract DraladexDatabaseService implements; it declares no
 * members.
 */
namespace DRALADEX.Core.Services.DBManager
{
    public interface IDraladexDatabaseService
    {
    }
}
