namespace Component.DigitalAssistant.Chat.MenuEntries;

/// <summary>
/// One row of the settings menu popup: icon, text and, for a disabled row, why it is disabled.
/// </summary>
public class SettingsMenuRowItem
{
    public string LocalizedValue { get; set; }
    public string Description { get; set; }
    public bool IsEnabled { get; set; }
    public string Image { get; set; }
}
