/*
 * Semaphore abstraction: WaitAsync to enter, Release to leave, and CurrentCount for the free
 * slots.
 */
using System.Threading.Tasks;

namespace Component.Consent.Services
{
    public interface ISemaphoreSlimService
    {
        Task WaitAsync();
        void Release();
        int CurrentCount { get; }
    }
}
