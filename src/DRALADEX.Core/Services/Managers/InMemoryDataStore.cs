/*
 * InMemoryDataStore implements IInMemoryDataStore and holds no fields or state.
 */
namespace DRALADEX.Core.Services.Managers
{
    public class InMemoryDataStore : IInMemoryDataStore
    {
    }
}
