using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Reads, writes and removes sensitive settings stored under a <see cref="ConfigurationKey{T}"/>.
    /// </summary>
    public interface ISecureConfigurationService
    {
        Task<T?> GetConfiguration<T>(ConfigurationKey<T> key);

        Task SetConfiguration<T>(ConfigurationKey<T> key, T value);

        Task<bool> RemoveConfiguration<T>(ConfigurationKey<T> key);

        Task RemoveAllConfigurations();
    }
}
