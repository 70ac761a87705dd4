/*
 * Abstract base for settings-menu entries: subclasses implement Invoke and return whether the
 * action succeeded. IsEnabled and InvokeAlertWithIcon return false unless a subclass overrides
 * them.
 */
namespace Component.DigitalAssistant.Chat.MenuEntries;

public abstract class MenuEntry
{
    public abstract Task<bool> Invoke();
    public string LocalizationKey { get; }

    public string? HelperText { get; }

    protected MenuEntry(string localizationKey)
    {
        LocalizationKey = localizationKey;
    }

    protected MenuEntry(string localizationKey, string? helperText)
    {
        LocalizationKey = localizationKey;
        HelperText = helperText;
    }

    public virtual Task<bool> IsEnabled()
    {
        return Task.FromResult(false);
    }

    public virtual Task<bool> InvokeAlertWithIcon()
    {
        return Task.FromResult(false);
    }

    /// <summary>
    /// Set by SettingsMenu after the entry is created. It is separate from IsEnabled, which only
    /// adds the check-mark prefix.
    /// </summary>
    public bool IsMenuRowItemEnabled { get; set; }
}
