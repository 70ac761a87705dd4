/*
 * Menu entry that resets the usage tracker and returns true once the reset completes. Its base
 * label is a literal rather than a LocalizationKeys constant, and the menu still passes it to
 * localization.
 */
using Component.Contracts;
using Component.DigitalAssistant.Utility;

namespace Component.DigitalAssistant.Chat.MenuEntries;

public class ResetUsageTrackerMenuEntry : MenuEntry
{
    private readonly IDigitalAssistantUsageTracker _digitalAssistantUsageTracker;

    public ResetUsageTrackerMenuEntry(IDigitalAssistantUsageTracker digitalAssistantUsageTracker) : base("Reset usage tracker")
    {
        _digitalAssistantUsageTracker = digitalAssistantUsageTracker;
    }

    public override async Task<bool> Invoke()
    {
        await _digitalAssistantUsageTracker.Reset();
        return true;
    }
}
