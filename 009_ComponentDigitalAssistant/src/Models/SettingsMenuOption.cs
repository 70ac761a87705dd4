
namespace Component.DigitalAssistant.Models;

/// <summary>
/// Represents an option for the menu that can be easily edited within code.
/// </summary>
public class SettingsMenuOption
{
    public MenuOption MenuOption { get; set; }
    public string HelperText { get; set; }
    /// <summary>
    /// Stores whether the option is enabled.
    /// </summary>
    public bool IsOptionEnabled { get; set; }
}
