/*
 * Menu entry that opens the consent management page through the consent adapter. Invoke returns
 * true once that navigation call completes, so the menu counts it as a finished action.
 */
using Component.DigitalAssistant.Interfaces;

namespace Component.DigitalAssistant.Chat.MenuEntries;

public class OpenConsentPageMenuEntry : MenuEntry
{
    private readonly IDigitalAssistantConsentAdapter _digitalAssistantConsentAdapter;

    public OpenConsentPageMenuEntry(IDigitalAssistantConsentAdapter digitalAssistantConsentAdapter) : base(LocalizationKeys.Consent)
    {
        _digitalAssistantConsentAdapter = digitalAssistantConsentAdapter;
    }

    public override async Task<bool> Invoke()
    {
        await _digitalAssistantConsentAdapter.NavigateToConsentManagementPage();
        return true;
    }
}
