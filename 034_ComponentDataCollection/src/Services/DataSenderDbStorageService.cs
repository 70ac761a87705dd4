/*
 * Keeps pending events as StorageDataDbRepresentation rows in the repository, converting them with
 * StorageDataConverter. A static semaphore shared by every instance makes reads, deletes and
 * writes run one at a time.
 */
using Component.Contracts;
using Component.DataCollection.Helpers;
using Component.DataCollection.Models;

namespace Component.DataCollection.Services;

public class DataSenderDbStorageService : IStorageService
{
    private readonly IRepository _repository;
    /// <summary>
    /// Static because the service is registered as transient: separate instances still share this
    /// gate, and a count of 1 admits one operation at a time.
    /// </summary>
    private static readonly SemaphoreSlim SemaphoreSlim = new(1, 1);

    public DataSenderDbStorageService(IRepository repository)
    {
        _repository = repository;
    }

    public async Task<IEnumerable<IStorageData>> GetAllAsync()
    {
        await SemaphoreSlim.WaitAsync();
        try
        {
            var dataList = await _repository.Get<StorageDataDbRepresentation, int?>(_ => true);
            // Select is lazy: rows are converted when the caller enumerates, after the semaphore
            // is released, so a bad payload throws then and not here.
            return dataList.Select(StorageDataConverter.ConvertIStorageDatabaseRepresentationToIStorageData);
        }
        finally
        {
            SemaphoreSlim.Release();
        }
    }

    public async Task DeleteAllAsync()
    {
        await SemaphoreSlim.WaitAsync();
        try
        {
            await _repository.Delete<StorageDataDbRepresentation, int?>(_ => true);
        }
        finally
        {
            SemaphoreSlim.Release();
        }
    }

    public Task WriteAsync(IStorageData storageData)
    {
        return WriteStorageDataToDbAsync(storageData);
    }

    /// <summary>
    /// Each item takes and releases the semaphore on its own, so other operations can run between
    /// items; an exception stops the loop and keeps the earlier items written.
    /// </summary>
    public async Task WriteAllAsync(IEnumerable<IStorageData> dataList)
    {
        foreach (var storageData in dataList)
        {
            await WriteStorageDataToDbAsync(storageData);
        }
    }
    
    private async Task WriteStorageDataToDbAsync(IStorageData storageData)
    {
        await SemaphoreSlim.WaitAsync();

        try
        {
            var dbRepresentation = StorageDataConverter.ConvertIStorageDataToIStorageDatabaseRepresentation(storageData);
            await _repository.Upsert<StorageDataDbRepresentation, int?>(dbRepresentation);
        }
        finally
        {
            SemaphoreSlim.Release();
        }
    }
}
