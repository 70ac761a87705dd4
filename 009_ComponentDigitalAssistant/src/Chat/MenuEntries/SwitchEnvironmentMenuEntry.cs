using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Interfaces;
using Environment = Component.Contracts.Models.Environment;

namespace Component.DigitalAssistant.Chat.MenuEntries;

/// <summary>
/// Debug row that points the assistant at another backend environment; the current one is checked.
/// </summary>
public class SwitchEnvironmentMenuEntry : MenuEntry
{
    private readonly Environment _environment;
    private readonly IEnvironmentHandler _environmentHandler;
    private readonly IConfigurationService _configurationService;

    public SwitchEnvironmentMenuEntry(Environment environment, IEnvironmentHandler environmentHandler, IConfigurationService configurationService)
        : base($"Switch to {environment}")
    {
        _environment = environment;
        _environmentHandler = environmentHandler;
        _configurationService = configurationService;
    }

    public override async Task<bool> IsEnabled() => await _environmentHandler.GetCurrentEnvironment() == _environment;

    /// <summary>
    /// The cached graph belongs to the old environment, so it is dropped before the chat restarts.
    /// </summary>
    public override async Task<bool> Invoke()
    {
        await _environmentHandler.SetCurrentEnvironment(_environment);
        await _configurationService.SetConfiguration(ConfigurationKeys.DialogEngineETag, string.Empty);
        await _configurationService.SetConfiguration<string>(ConfigurationKeys.DialogEngineGraph, null);
        return true;
    }
}
