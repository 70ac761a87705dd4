/*
 * Keeps navigation parameters in a private string-keyed dictionary. It offers adding, lookup,
 * counting and enumeration, but no removal or overwrite.
 */
using System.Collections;
using Component.Contracts.Models;

namespace Component.DigitalAssistant.Models;

public class NavigationParameters : INavigationParameters, IEnumerable<KeyValuePair<string, object>>
{

    private readonly IDictionary<string, object> _internalParameters = new Dictionary<string, object>();
        
    /// <summary>
    /// Returns false and keeps the existing value when the key is already present. A null key
    /// throws from the dictionary.
    /// </summary>
    public bool Add(string key, object value)
    {
        if (_internalParameters.ContainsKey(key)) return false;
        _internalParameters.Add(key, value);
        return true;
    }

    public bool ContainsKey(string key)
    {
        return _internalParameters.ContainsKey(key);
    }

    public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _internalParameters.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public int Count => _internalParameters.Count;
    public IEnumerable<string> Keys => _internalParameters.Keys;

    /// <summary>
    /// Returns default(T) both when the key is missing and when the stored value is not a T,
    /// because is T is false for null. For example, an int stored under a key and read as string
    /// yields null, exactly as if the key were absent.
    /// </summary>
    public T GetValue<T>(string key)
    {
        if (_internalParameters.ContainsKey(key))
        {
            var value = _internalParameters[key];
            if (value is T)
            {
                return (T)value;
            }
        }
        return default(T);
    }

    /// <summary>
    /// Unlike GetValue, this reports through its return value whether a T was found. A stored null
    /// or a value of another type gives false, with value set to default(T).
    /// </summary>
    public bool TryGetValue<T>(string key, out T value)
    {
        if (_internalParameters.TryGetValue(key, out var valueObj) && valueObj is T)
        {
            value = (T)valueObj;
            return true;
        }
        value = default(T);
        return false;
    }
}
