/*
 * Wraps a SemaphoreSlim with an initial and maximum count of one, so it works as an asynchronous
 * lock: one WaitAsync caller proceeds and the rest wait until Release.
 */
namespace Component.Consent.Services
{
    public sealed class SemaphoreSlimService : ISemaphoreSlimService, IDisposable
    {
        private readonly SemaphoreSlim _semaphoreSlim;
        public int CurrentCount => _semaphoreSlim.CurrentCount;
        public SemaphoreSlimService()
        {
            _semaphoreSlim = new SemaphoreSlim(1, 1);
        }

        public Task WaitAsync()
        {
            return _semaphoreSlim.WaitAsync();
        }

        public void Release()
        {
            _semaphoreSlim.Release();
        }

        public void Dispose()
        {
            _semaphoreSlim.Dispose();
        }
    }

}
