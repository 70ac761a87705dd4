/*
 * String key-value store contract that SecureConfigurationService reads, writes and clears.
 */
namespace Component.Core.MAUI.Wrappers.SecureStorageWrapper;

public interface ISecureStorageWrapper
{
    Task<string?> GetAsync(string key);
    Task SetAsync(string key, string value);
    bool Remove(string key);
    void RemoveAll();
}
