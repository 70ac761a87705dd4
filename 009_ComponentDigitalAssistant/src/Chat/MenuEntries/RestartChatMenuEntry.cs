/*
 * Menu entry that asks the user to confirm starting a new chat. It only shows the confirmation and
 * returns the user's choice; SettingsMenu runs the restart delegate when that result is true.
 * Invoke shows a plain alert with an empty title. InvokeAlertWithIcon adds a localized title and
 * the alert icon, with the same message and buttons.
 */
using Component.Contracts;
using Component.DigitalAssistant.Configuration;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Chat.MenuEntries;

public class RestartChatMenuEntry : MenuEntry
{
    private readonly ILocalizationService _localizationService;
    private readonly IDigitalAssistantClientAdapter _digitalAssistantClientAdapter;

    public RestartChatMenuEntry(
        IDigitalAssistantClientAdapter digitalAssistantClientAdapter,
        ILocalizationService localizationService
    ) : base(LocalizationKeys.NewChatTitle)
    {
        _localizationService = localizationService;
        _digitalAssistantClientAdapter = digitalAssistantClientAdapter;
    }

    public override async Task<bool> Invoke()
    {
        string message = Localize(LocalizationKeys.RestartChatInformation);
        string confirm = Localize(LocalizationKeys.RestartChat);
        string cancel = Localize(LocalizationKeys.Cancel);
        // The result is the confirm/cancel choice as the adapter reports it, so cancelling returns
        // false and no restart follows.
        return await _digitalAssistantClientAdapter.CreateAlert(message, string.Empty, confirm, cancel);
    }

    public override async Task<bool> InvokeAlertWithIcon()
    {
        var message = Localize(LocalizationKeys.RestartChatInformation);
        var title = Localize(LocalizationKeys.RestartChatTitle);
        var confirm = Localize(LocalizationKeys.RestartChat);
        var cancel = Localize(LocalizationKeys.Cancel);
        var icon = Icons.AlertIcon;
        return await _digitalAssistantClientAdapter.CreateAlertWithIcon(message, title, confirm, cancel, icon);
    }

    /// <summary>
    /// Each call localizes again, so the text follows the language currently set in the
    /// localization service.
    /// </summary>
    private string Localize(string localizationKey)
    {
        return _localizationService.GetLocalizedString(localizationKey);
    }
}
