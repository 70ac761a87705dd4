/*
 * Implements the member-free semaphore wrapper contract; it holds no state.
 */
namespace DRALADEX.Core.Services.Utilities
{
    public class SemaphoreSlimWrapper : ISemaphoreSlimWrapper
    {
    }
}
