using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;

namespace Component.CloudProMobile.CloudProgrammer.Services;

/// <inheritdoc cref="ISemaphoreSlimWrapper"/>
public class SemaphoreSlimWrapper : ISemaphoreSlimWrapper, IDisposable
{
    /// <summary>
    /// One slot, so only one holder at a time.
    /// </summary>
    private readonly SemaphoreSlim _semaphoreSlim;
    private bool _disposed;

    public SemaphoreSlimWrapper()
    {
        _semaphoreSlim = new SemaphoreSlim(1,1);

    }

    /// <inheritdoc />
    public bool Enter()
    {
        // return if switch was made or not
        return _semaphoreSlim.Wait(0);
    }

    /// <inheritdoc />
    public void Release()
    {
        // Releasing without a prior successful Enter throws SemaphoreFullException because the
        // maximum count is 1.
        _semaphoreSlim.Release();
    }

    /// <summary>
    /// Releases the semaphore if it has not been previously done.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    [ExcludeFromCodeCoverage]
    protected virtual void Dispose(bool disposing)
    {
        if (_disposed)
        {
            return;
        }
        _semaphoreSlim?.Dispose();

        _disposed = true;
    }
}
