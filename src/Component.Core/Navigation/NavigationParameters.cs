using System.Collections;
using Component.Contracts.Models;

namespace Component.Core.Navigation
{
    /// <summary>
    /// Named values handed to the next page's view model; a key is added once and never overwritten.
    /// </summary>
    public class NavigationParameters : INavigationParameters, IEnumerable<KeyValuePair<string, object>>
    {
        private readonly Dictionary<string, object> _parameters = new();

        public bool Add(string key, object value) => _parameters.TryAdd(key, value);

        public bool ContainsKey(string key) => _parameters.ContainsKey(key);

        /// <summary>
        /// A missing key, a value of another type and a stored null give default(T).
        /// </summary>
        public T GetValue<T>(string key) => TryGetValue(key, out T value) ? value : default;

        public bool TryGetValue<T>(string key, out T value)
        {
            var found = _parameters.TryGetValue(key, out var stored) && stored is T;
            value = found ? (T)stored : default;
            return found;
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _parameters.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
