/*
 * Builds the list of settings entries once, in the constructor, from the factory and the supplied
 * options. It then shows them either as a text action sheet or as icon rows. Both open methods
 * render every entry, set a lock flag and pass a callback. The callback maps the selected index
 * back into the same list and invokes that entry. When a restart-chat, environment-switch or
 * revert entry succeeds, it calls the restart delegate, and then it clears the lock. The lock is
 * only a flag read through IsSettingsMenuLocked; nothing here stops a second open while it is set.
 */
using Component.Contracts;
using Component.DigitalAssistant.Chat.MenuEntries;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat;

public class SettingsMenu
{
    /// <summary>
    /// GetImage and GetLocalizedString compare an entry's LocalizationKey with these strings. Any
    /// key that differs gets no image and is resolved through the localization service.
    /// </summary>
    private const string NewChatTitle = "DigitalAssistant_NewChatTitle";
    private const string Consent = "Settings_ConsentText";
    private const string RevertChanges = "DigitalAssistant_RevertChanges";
    private const string ConsentImage = "consent_pen.svg";
    private const string NewChatImage = "start_new_chat.svg";
    private const string RevertChangesImage = "revert_changes.svg";

    /// <summary>
    /// Prefixed to the label of each entry whose IsEnabled returns true.
    /// </summary>
    private const string CheckedValue = "✓ ";
    private bool _isSettingMenuLocked;

    private readonly IEnumerable<SettingsMenuOption> _menuOptions;
    private readonly IDigitalAssistantClientAdapter _digitalAssistantClientAdapter;
    private readonly IDigitalAssistantPopupHelper _digitalAssistantPopupHelper;
    private readonly ILocalizationService _localizationService;

    /// <summary>
    /// The order of this list is the selection index that both alert callbacks use.
    /// </summary>
    private readonly List<MenuEntry> _menuEntries = new();
    private readonly MenuEntryFactory _menuEntryFactory;
    private readonly Func<Task> _restartConversation;
    /// <summary>
    /// Used only around the revert entry's icon alert: RemoveAnimation runs before it and
    /// HideAnimation after it returns.
    /// </summary>
    private readonly (Func<Task> RemoveAnimation, Func<Task> HideAnimation) _animationLoaderTuple;

    public SettingsMenu(
        MenuEntryFactory menuEntryFactory,
        Func<Task> restartConversation,
        (Func<Task> RemoveAnimation, Func<Task> HideAnimation) animationLoaderTuple,
        IEnumerable<SettingsMenuOption> menuOptions,
        ILocalizationService localizationService,
        IDigitalAssistantClientAdapter digitalAssistantClientAdapter,
        IDigitalAssistantPopupHelper digitalAssistantPopupHelper)
    {
        _menuEntryFactory = menuEntryFactory;
        _restartConversation = restartConversation;
        _animationLoaderTuple = animationLoaderTuple;
        _menuOptions = menuOptions;
        _localizationService = localizationService;
        _digitalAssistantClientAdapter = digitalAssistantClientAdapter;
        _digitalAssistantPopupHelper = digitalAssistantPopupHelper;
        CreateSettingsMenu();
    }

    public async Task OpenSettingsActionSheet()
    {
        var options = new List<string>();

        foreach (var entry in _menuEntries)
        {
            var option = await CreateMenuText(entry);
            options.Add(option);
        }

        // The lock is set after the labels are built and cleared inside the callback once a
        // selection arrives.
        LockSettingMenu();

        _digitalAssistantClientAdapter.ShowActionAlert(options, async selection =>
        {
            // Parsing the index's text as uint rejects negatives. Example: a selection of -1 fails
            // to parse, so no entry runs, but the menu is still unlocked.
            if (uint.TryParse(selection.ToString(), out _))
            {
                var currentEntry = _menuEntries[selection];

                if (await currentEntry.Invoke())
                {
                    await RestartChatIfNecessary(currentEntry);
                }
            }

            UnlockSettingsMenu();
        }, _localizationService.GetLocalizedString(LocalizationKeys.Settings));
    }

    public async Task OpenSettingsWithMenuIconsActionSheet(StandardNodeTexts standardNodeTexts)
    {
        // Locking before the rows are built keeps the flag set while each entry's IsEnabled is
        // awaited.
        LockSettingMenu();
        var settingsMenuRowItems = new List<SettingsMenuRowItem>();

        foreach (var entry in _menuEntries)
        {
            var option = await CreateSettingsMenuRowItem(entry, standardNodeTexts);
            settingsMenuRowItems.Add(option);
        }

        LockSettingMenu();

        await _digitalAssistantPopupHelper.ShowActionAlertWithMenuIcons(settingsMenuRowItems, async selection =>
        {
            if (uint.TryParse(selection.ToString(), out _))
            {
                var currentEntry = _menuEntries[selection];
                bool menuActionSuccess;

                // Restart and revert entries use their icon alerts; every other entry runs its
                // plain Invoke.
                switch (currentEntry)
                {
                    case RestartChatMenuEntry:
                        menuActionSuccess = await currentEntry.InvokeAlertWithIcon();
                        break;
                    case RevertChangesMenuEntry:
                        await _animationLoaderTuple.RemoveAnimation();
                        menuActionSuccess = await currentEntry.InvokeAlertWithIcon();
                        await _animationLoaderTuple.HideAnimation();
                        break;
                    default:
                        menuActionSuccess = await currentEntry.Invoke();
                        break;
                }


                if (menuActionSuccess)
                {
                    await RestartChatIfNecessary(currentEntry);
                }
            }

            UnlockSettingsMenu();
        }, _localizationService.GetLocalizedString(LocalizationKeys.Settings));
    }

    private async Task RestartChatIfNecessary(MenuEntry currentEntry)
    {
        // Only these three entry types restart the conversation. Any other entry leaves the chat
        // as it is.
        if (currentEntry
                is RestartChatMenuEntry
                or SwitchEnvironmentMenuEntry
                or RevertChangesMenuEntry
           )
        {
            await _restartConversation();
        }
    }

    private async Task<string> CreateMenuText(MenuEntry menuEntry)
    {
        string localizedEntry = _localizationService.GetLocalizedString(menuEntry.LocalizationKey);
        var isEnabled = await menuEntry.IsEnabled();
        // Example: IsEnabled returning true with a localized label "Consent" gives "✓ Consent";
        // false gives "Consent".
        return $"{(isEnabled ? CheckedValue : string.Empty)}{localizedEntry}";
    }

    private async Task<SettingsMenuRowItem> CreateSettingsMenuRowItem(MenuEntry menuEntry, StandardNodeTexts standardNodeTexts)
    {
        var isEnabled = await menuEntry.IsEnabled();
        var checkedValue = isEnabled ? CheckedValue : string.Empty;
        return new SettingsMenuRowItem()
        {
            LocalizedValue = checkedValue + GetLocalizedString(menuEntry.LocalizationKey, standardNodeTexts),
            Description = menuEntry.HelperText != null ? GetLocalizedString(menuEntry.HelperText, standardNodeTexts) : null,
            IsEnabled = menuEntry.IsMenuRowItemEnabled,
            Image = GetImage(menuEntry.LocalizationKey)
        };
    }

    public bool IsSettingsMenuLocked()
    {
        return _isSettingMenuLocked;
    }

    private string GetImage(string localizationKey)
    {
        // Keys outside the three constants get an empty image name.
        return localizationKey switch
        {
            Consent => ConsentImage,
            NewChatTitle => NewChatImage,
            RevertChanges => RevertChangesImage,
            _ => string.Empty
        };
    }

    private string GetLocalizedString(string localizationKey, StandardNodeTexts standardNodeTexts)
    {
        // The three known keys take their text from the caller's node texts; any other key goes to
        // the localization service.
        return localizationKey switch
        {
            Consent => standardNodeTexts.Consent,
            NewChatTitle => standardNodeTexts.NewChatTitle,
            RevertChanges => standardNodeTexts.RevertChanges,
            _ => _localizationService.GetLocalizedString(localizationKey)
        };
    }

    private void CreateSettingsMenu()
    {
        // Debug entries are added only when some option asks for them. The revert entry uses the
        // first AddRevertEntry option, if there is one.
        bool addDebugEntries = _menuOptions.Any(x => x.MenuOption == MenuOption.AddDebugEntries);
        SettingsMenuOption? revertMenuValue = _menuOptions.FirstOrDefault(x => x.MenuOption == MenuOption.AddRevertEntry);

        // global entries
        AddMenuItemWithCondition(MenuItem.RestartChat, true, true);
        AddMenuItemWithCondition(MenuItem.Consent, true, true);
        // Revert is added whenever its option exists. Its row is enabled according to that
        // option's IsOptionEnabled, and it carries that option's helper text.
        if (revertMenuValue != null)
        {
            AddMenuItemWithCondition(MenuItem.RevertChanges, true, revertMenuValue.IsOptionEnabled, revertMenuValue.HelperText);
        }

        // environment switch entries
        AddMenuItemWithCondition(MenuItem.SwitchEnvironmentDevelopment, addDebugEntries, addDebugEntries);

        AddMenuItemWithCondition(MenuItem.ToggleMockHiConnection, addDebugEntries, addDebugEntries);

        AddMenuItemWithCondition(MenuItem.SwitchEnvironmentStaging, addDebugEntries, addDebugEntries);
        AddMenuItemWithCondition(MenuItem.SwitchEnvironmentProduction, addDebugEntries, addDebugEntries);
        AddMenuItemWithCondition(MenuItem.SessionId, addDebugEntries, addDebugEntries);
        AddMenuItemWithCondition(MenuItem.ResetUsageTracker, addDebugEntries, addDebugEntries);
    }

    private void AddMenuItemWithCondition(MenuItem menuItem, bool shouldAdd, bool isMenuRowItemEnabled)
    {
        AddMenuItemWithCondition(menuItem, shouldAdd, isMenuRowItemEnabled, null);
    }

    private void AddMenuItemWithCondition(MenuItem menuItem, bool shouldAdd, bool isMenuRowItemEnabled, string? helperText)
    {
        // When shouldAdd is false the factory is never called, so the entry takes no index in the
        // list.
        if (!shouldAdd)
        {
            return;
        }

        MenuEntry menuEntry = _menuEntryFactory.Create(menuItem, helperText);
        // Set after creation because the factory receives only the item and the helper text.
        menuEntry.IsMenuRowItemEnabled = isMenuRowItemEnabled;
        _menuEntries.Add(menuEntry);
    }

    private void LockSettingMenu()
    {
        _isSettingMenuLocked = true;
    }

    private void UnlockSettingsMenu()
    {
        _isSettingMenuLocked = false;
    }
}
