/*
 * Implements the member-free entry point contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Prepare
{
    public class EntryPointService : IEntryPointService
    {
    }
}
