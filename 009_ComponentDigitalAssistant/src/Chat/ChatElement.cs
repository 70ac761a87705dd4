/*
 * Base for every chat entry: each instance gets a fresh Guid, a UTC creation time used for revert
 * cutoffs, starts active, and has a no-op Interaction until one is assigned.
 */
using Component.DigitalAssistant.Chat.Enums;

namespace Component.DigitalAssistant.Chat;

public abstract class ChatElement
{
    public abstract ChatElementType Type { get; }
    public Guid Id { get; }
    public Guid SessionId { get; set; }
    public ChatElementSource Source { get; }

    public string EasyName => $"{this.GetType().Name}.{Source}";
    public string EasySource => $"{Source}";

    public bool IsActive { get; set; }
    public Func<Task> Interaction { get; set; }
    public DateTime CreationDate { get; }

    protected ChatElement(ChatElementSource source)
    {
        Id = Guid.NewGuid();
        CreationDate = DateTime.UtcNow;
        Source = source;
        IsActive = true;
        Interaction = () => Task.FromResult(0);
    }
}
