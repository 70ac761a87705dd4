using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Reads, writes and deletes app settings stored under a <see cref="ConfigurationKey{T}"/>.
    /// </summary>
    public interface IConfigurationService
    {
        event EventHandler<ConfigurationChangedEventArgs> ConfigurationChanged;

        Task<T> GetConfiguration<T>(ConfigurationKey<T> key);

        Task SetConfiguration<T>(ConfigurationKey<T> key, T value);

        Task<bool> ContainsConfiguration<T>(ConfigurationKey<T> key);

        Task<bool> DeleteConfiguration<T>(ConfigurationKey<T> key);
    }
}
