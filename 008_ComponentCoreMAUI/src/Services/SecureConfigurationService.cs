/*
 * Stores typed configuration values as JSON strings in secure storage through
 * ISecureStorageWrapper, keyed by each ConfigurationKey's Id.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.Core.MAUI.Wrappers.SecureStorageWrapper;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;

namespace Component.Core.MAUI.Services;

/// <summary>
/// The secure configuration service is used to save sensitive settings using the
/// <see href="https://learn.microsoft.com/de-de/dotnet/maui/platform-integration/storage/secure-storage?view=net-maui-7.0&tabs=android">
/// Secure Storage</see>
/// </summary>
public class SecureConfigurationService : ISecureConfigurationService
{
    private readonly ISecureStorageWrapper _secureStorageWrapper;

    public SecureConfigurationService(ISecureStorageWrapper secureStorageWrapper)
    {
        _secureStorageWrapper = secureStorageWrapper;
    }

    /// <inheritdoc />
    public async Task<T?> GetConfiguration<T>(ConfigurationKey<T> key)
    {
        var value = await _secureStorageWrapper.GetAsync(key.Id);

        // A missing or empty entry gives the key's DefaultValue, and anything else is
        // JSON-deserialized. So storing null for a reference type writes the text null, which
        // reads back as null rather than the default.
        return string.IsNullOrEmpty(value) ? key.DefaultValue : JsonConvert.DeserializeObject<T>(value);
    }

    /// <inheritdoc />
    public async Task SetConfiguration<T>(ConfigurationKey<T> key, T value)
    {
        var serializeObject = JsonConvert.SerializeObject(value);
        await _secureStorageWrapper.SetAsync(key.Id, serializeObject);
    }

    /// <inheritdoc />
    public Task<bool> RemoveConfiguration<T>(ConfigurationKey<T> key)
    {
        // The synchronous remove result is wrapped in a completed task.
        return Task.FromResult(_secureStorageWrapper.Remove(key.Id));
    }

    /// <inheritdoc />
    public Task RemoveAllConfigurations()
    {
        // Runs synchronously; the returned task is already complete.
        _secureStorageWrapper.RemoveAll();
        return Task.CompletedTask;
    }
}
