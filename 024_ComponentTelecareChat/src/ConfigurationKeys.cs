namespace Component.Telecare.Chat;

/// <summary>
/// Stores Telecare configuration keys.
/// </summary>
public static class ConfigurationKeys
{
    /// <summary>
    /// Prefix shared by every key below; renaming it changes the identity of all of them.
    /// </summary>
    private const string ServiceName = "Telecare.Chat";

    /// <summary>
    /// Creates Configuration key Instance.
    /// </summary>
    /// <typeparam name="T">Type of the Id.</typeparam>
    /// <param name="configName">Name of the Configuration Key.</param>
    /// <returns>ConfigurationKey.</returns>
    private static Contracts.Models.ConfigurationKey<T> CreateConfigurationKey<T>(string configName) => new(ServiceName, configName, default(T));

    /// <summary>
    /// Database version number
    /// </summary>
    public static readonly Contracts.Models.ConfigurationKey<int> PreviousNumberOne = CreateConfigurationKey<int>("PreviousNumberOne");
    /// <summary>
    /// Table version number
    /// </summary>
    public static readonly Contracts.Models.ConfigurationKey<int> PreviousNumberTwo = CreateConfigurationKey<int>("PreviousNumberTwo");

    /// <summary>
    /// To determine whether database should be refreshed.
    /// </summary>
    public static readonly Contracts.Models.ConfigurationKey<bool> ShouldUpdateTelecareChatMessages = CreateConfigurationKey<bool>("ShouldUpdateTelecareChatMessages");
}
