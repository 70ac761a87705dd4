/*
 * Builds the settings menu from its options, a pair of loader animation callbacks and a
 * restart-conversation callback.
 */
using Component.DigitalAssistant.Chat;
using Component.DigitalAssistant.Models;

namespace Component.DigitalAssistant.Interfaces;

/// <summary>
/// Builds the chat's settings menu.
/// </summary>
public interface IMenuItemCreator
{
    SettingsMenu CreateSettingsMenuItem((Func<Task>, Func<Task>) animationLoaderTuple, IEnumerable<SettingsMenuOption> menuOptions, Func<Task> restartConversationCallback);
}
