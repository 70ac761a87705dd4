using Component.DigitalAssistant.Chat.MenuEntries;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// Shows the settings menu as a popup with an icon per row.
/// </summary>
public interface IDigitalAssistantPopupHelper
{
    Task ShowActionAlertWithMenuIcons(List<SettingsMenuRowItem> actions, Action<int> callback, string title, string cancelButtonText = null);
}
