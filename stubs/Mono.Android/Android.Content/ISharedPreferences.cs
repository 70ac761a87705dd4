// Stand-in for Android.Content.ISharedPreferences (Android host API): a key-value store kept in memory.
namespace Android.Content
{
    public interface ISharedPreferences
    {
        bool Contains(string key);
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
        void Apply();
    }

    internal class SharedPreferences : ISharedPreferences
    {
        private readonly Dictionary<string, object> _values = new();

        public bool Contains(string key) { lock (_values) return _values.ContainsKey(key); }

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

        public int GetInt(string key, int defValue) => Get(key, defValue);

        public string GetString(string key, string defValue) => Get(key, defValue);

        public ISharedPreferencesEditor Edit() => new Editor(this);

        private T Get<T>(string key, T defValue)
        {
            lock (_values)
            {
                if (!_values.TryGetValue(key, out var value)) return defValue;
                // Android throws ClassCastException when a key holds a value of another type.
                if (value is T typed) return typed;
                throw new InvalidCastException($"{key} does not hold a {typeof(T).Name}");
            }
        }

        private class Editor : ISharedPreferencesEditor
        {
            private readonly SharedPreferences _owner;
            private readonly Dictionary<string, object> _changes = new();
            private readonly HashSet<string> _removals = new();

            public Editor(SharedPreferences owner) => _owner = owner;

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            /// <summary>
            /// A null value is stored under the key in this stub, so a later GetString for that key
            /// throws, whereas Android treats putting null as removing the key.
            /// </summary>
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);

            public ISharedPreferencesEditor Remove(string key)
            {
                _removals.Add(key);
                return this;
            }

            public void Apply()
            {
                lock (_owner._values)
                {
                    // Removals always run before puts in this stub, so a key that is both removed
                    // and put in one edit keeps the put value; in Android the later of the two
                    // calls wins.
                    foreach (var key in _removals) _owner._values.Remove(key);
                    foreach (var change in _changes) _owner._values[change.Key] = change.Value;
                }
            }

            private ISharedPreferencesEditor Put(string key, object value)
            {
                _changes[key] = value;
                return this;
            }
        }
    }
}
