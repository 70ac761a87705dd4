using System.Collections.Concurrent;

/// <summary>The phone's preferences store, in memory (MAUI's Preferences throws off the phone).</summary>
internal sealed class InMemoryPreferences : Microsoft.Maui.Storage.IPreferences
{
    private readonly ConcurrentDictionary<string, object?> _values = new();
    public bool ContainsKey(string key, string? sharedName = null) => _values.ContainsKey(key);
    public void Remove(string key, string? sharedName = null) => _values.TryRemove(key, out _);
    public void Clear(string? sharedName = null) => _values.Clear();
    public void Set<T>(string key, T value, string? sharedName = null) => _values[key] = value;
    public T Get<T>(string key, T defaultValue, string? sharedName = null) => _values.TryGetValue(key, out var v) ? (T)v! : defaultValue;
}
