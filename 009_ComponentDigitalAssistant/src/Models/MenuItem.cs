/*
 * Names the menu entries and the bit flags that select extra ones.
 */
namespace Component.DigitalAssistant.Models;

public enum MenuItem
{
    Consent,
    ResetUsageTracker,
    RestartChat,
    RevertChanges,
    SwitchEnvironmentDevelopment,
    SwitchEnvironmentStaging,
    SwitchEnvironmentProduction,
    SessionId,
    ToggleMockHiConnection
}

/// <summary>
/// Each value is a distinct bit, so AddRevertEntry | AddDebugEntries equals 3.
/// </summary>
[Flags]
public enum MenuOption
{
    None = 0,
    AddRevertEntry = 1 << 0,
    AddDebugEntries = 1 << 1
}
