using Component.DigitalAssistant.Wrapper.Adapter;

namespace Component.DigitalAssistant.Chat.MenuEntries;

/// <summary>
/// Debug row showing whether the hearing aids are connected; choosing it does nothing.
/// </summary>
public class ToggleHiConnectionMenuEntry : MenuEntry
{
    private readonly IHearingSystemAdapter _hearingSystemAdapter;

    public ToggleHiConnectionMenuEntry(IHearingSystemAdapter hearingSystemAdapter) : base("Hearing aids connected")
    {
        _hearingSystemAdapter = hearingSystemAdapter;
    }

    public override Task<bool> IsEnabled() => Task.FromResult(_hearingSystemAdapter.IsConnected);

    public override Task<bool> Invoke() => Task.FromResult(false);
}
