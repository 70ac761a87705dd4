/*
 * DraladexDatabaseService implements IDraladexDatabaseService and holds no fields or state.
 */
namespace DRALADEX.Core.Services.DBManager
{
    public class DraladexDatabaseService : IDraladexDatabaseService
    {
    }
}
