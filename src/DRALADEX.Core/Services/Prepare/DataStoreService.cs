/*
 * Implements the member-free data store contract; it has no state or members.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public class DataStoreService : IDataStoreService
    {
    }
}
