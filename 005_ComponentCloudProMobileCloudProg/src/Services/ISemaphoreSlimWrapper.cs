namespace Component.CloudProMobile.CloudProgrammer.Services;

/// <summary>
/// Provides a wrapper for <see cref="System.Threading.SemaphoreSlim"/> providing a singleton anti-parallelism mechanism.
/// Minimal effort made for exception safety, only release after use as intended, that is exclusively through the lifetime
/// of a single calling thread!
/// </summary>
public interface ISemaphoreSlimWrapper
{
    /// <summary>
    /// Enters the semaphore. Returns true if no other thread has entered since the last <see cref="Release"/> call, false otherwise.
    /// Expires immediately.
    /// </summary>
    bool Enter();

    /// <summary>
    /// Releases the semaphore, allowing other threads to enter
    /// </summary>
    void Release();

}
