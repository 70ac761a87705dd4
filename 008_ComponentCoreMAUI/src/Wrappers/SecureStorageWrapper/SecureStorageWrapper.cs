/*
 * Passes each call straight to the MAUI SecureStorage static API and exposes it through
 * ISecureStorageWrapper instance methods.
 */
using System.Threading.Tasks;

namespace Component.Core.MAUI.Wrappers.SecureStorageWrapper
{
  public class SecureStorageWrapper : ISecureStorageWrapper
  {
    public Task<string> GetAsync(string key) => Microsoft.Maui.Storage.SecureStorage.GetAsync(key);

    public Task SetAsync(string key, string value) => Microsoft.Maui.Storage.SecureStorage.SetAsync(key, value);

    /// <summary>
    /// Returns the platform's result for the removal.
    /// </summary>
    public bool Remove(string key) => Microsoft.Maui.Storage.SecureStorage.Remove(key);

    public void RemoveAll() => Microsoft.Maui.Storage.SecureStorage.RemoveAll();
  }
}
