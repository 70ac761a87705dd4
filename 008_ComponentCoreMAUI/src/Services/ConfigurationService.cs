/*
 * Stores typed settings as JSON strings in MAUI preferences under each key's Id, and raises
 * ConfigurationChanged when a stored value really changes. Each operation runs synchronously under
 * one lock and returns a completed task.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Maui.Storage;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

namespace Component.Core.MAUI.Services
{
  public class ConfigurationService : IConfigurationService
  {
    public event EventHandler<ConfigurationChangedEventArgs> ConfigurationChanged;

    /// <summary>
    /// Serializes every read and write, so the compare-then-write in SetConfiguration cannot
    /// interleave with other calls.
    /// </summary>
    private readonly object _lock = new();

    private readonly IPreferences _preferences;

    public ConfigurationService() : this(Preferences.Default)
    {
    }

    public ConfigurationService(IPreferences preferences) => _preferences = preferences;

    public Task<T> GetConfiguration<T>(ConfigurationKey<T> key)
    {
      lock (this._lock)
      {
        var setting = GetJsonSettingOrEmpty(key);

        // A missing or empty entry gives the key's DefaultValue; any other entry is deserialized
        // from JSON into T.
        return string.IsNullOrEmpty(setting) ? Task.FromResult(key.DefaultValue) : Task.FromResult(JsonConvert.DeserializeObject<T>(setting));
      }
    }

    private string GetJsonSettingOrEmpty<T>(ConfigurationKey<T> key) => _preferences.Get(key.Id, string.Empty);

    public Task SetConfiguration<T>(ConfigurationKey<T> key, T value)
    {
      lock (this._lock)
      {
        var settingFromPreferences = GetJsonSettingOrEmpty(key);
        var newValueSerialized = JsonConvert.SerializeObject(value);

        // Compares JSON texts, so setting the same value twice writes and notifies only once; the
        // event is raised while the lock is held.
        if (!settingFromPreferences.Equals(newValueSerialized))
        {
          _preferences.Set(key.Id, newValueSerialized);

          ConfigurationChanged?.Invoke(this, ConfigurationChangedEventArgs.CreateWith(key, value));
        }

        return Task.CompletedTask;
      }
    }

    public Task<bool> ContainsConfiguration<T>(ConfigurationKey<T> key)
    {
      lock (this._lock)
      {
        return Task.FromResult(CheckIfSettingsContainKey(key));
      }
    }

    /// <summary>
    /// Returns false when the key is absent; a removal does not raise ConfigurationChanged.
    /// </summary>
    public Task<bool> DeleteConfiguration<T>(ConfigurationKey<T> key)
    {
      var result = false;

      lock (this._lock)
      {
        if (CheckIfSettingsContainKey(key))
        {
          _preferences.Remove(key.Id);
          result = true;
        }
      }

      return Task.FromResult(result);
    }

    private bool CheckIfSettingsContainKey<T>(ConfigurationKey<T> key) => _preferences.ContainsKey(key.Id);
  }
}
