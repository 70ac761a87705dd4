/*
 * DatabaseDumpService implements IDatabaseDumpService and holds no fields or state.
 */
namespace DRALADEX.Core.Services.DBManager
{
    public class DatabaseDumpService : IDatabaseDumpService
    {
    }
}
