namespace Component.DigitalAssistant.Chat.MenuEntries;

/// <summary>
/// A debug row that only shows a text, such as the chat session id; choosing it does nothing.
/// </summary>
public class TextMenuEntry : MenuEntry
{
    public TextMenuEntry(string text) : base(text)
    {
    }

    public override Task<bool> Invoke() => Task.FromResult(false);
}
