/*
 * Chat element with a revert flag whose setter always raises a property-changed notification for
 * CanRevert, even when the value is unchanged, so bound views refresh.
 */
using Component.DigitalAssistant.Chat.ChatElements;
using Component.DigitalAssistant.Chat.Enums;

namespace Component.DigitalAssistant.Chat;

public abstract class RevertibleChatElement : ChatElementWithNotifyPropertyChange
{
    private bool _canRevert;

    public RevertibleChatElement(ChatElementSource source) : base(source)
    {
    }
    
    public bool CanRevert
    {
        get => _canRevert;
        set
        {
            _canRevert = value;
            OnPropertyChanged(nameof(CanRevert));
        }
    }
}
