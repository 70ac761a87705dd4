namespace Component.Contracts.Models
{
    /// <summary>
    /// One changed setting; a listener asks with its own key whether this change is the one it watches.
    /// </summary>
    public class ConfigurationChangedEventArgs : EventArgs
    {
        private readonly string _keyId;
        private readonly object _value;

        private ConfigurationChangedEventArgs(string keyId, object value)
        {
            _keyId = keyId;
            _value = value;
        }

        public static ConfigurationChangedEventArgs CreateWith<T>(ConfigurationKey<T> key, T value) => new(key.Id, value);

        public bool TryGetValue<T>(ConfigurationKey<T> key, out T value)
        {
            var matches = key.Id == _keyId && _value is T;
            value = matches ? (T)_value : default;
            return matches;
        }
    }
}
