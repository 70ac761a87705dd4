namespace Component.Contracts.Models
{
    /// <summary>
    /// Names one setting of a service; <see cref="Id"/> is the storage key, and
    /// <see cref="DefaultValue"/> is read when nothing is stored.
    /// </summary>
    public class ConfigurationKey<T>
    {
        public ConfigurationKey(string serviceName, string name, T defaultValue)
        {
            ServiceName = serviceName;
            Name = name;
            DefaultValue = defaultValue;
        }

        public ConfigurationKey(string serviceName, string name) : this(serviceName, name, default)
        {
        }

        public string ServiceName { get; }

        public string Name { get; }

        public T DefaultValue { get; }

        public string Id => $"{ServiceName}.{Name}";
    }
}
