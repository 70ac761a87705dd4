/*
 * Holds three callbacks supplied by the creator: one for a chat element added, one for a chat
 * element removed and one for an unread message arriving. They are get-only and set once in the
 * constructor.
 */
using Component.Telecare.Chat.Models;
using Component.Telecare.Chat.Models.ChatElement;

namespace Component.Telecare.Chat.Services;

public class ChatSessionHandler
{
    public Action<ChatElement> ElementAdded { get; }
    public Action<ChatElement> ElementRemoved { get; }
    public Action UnreadMessageArrived { get; }

    public ChatSessionHandler(Action<ChatElement> elementAdded, Action<ChatElement> elementRemoved,
        Action unreadMessageArrived)
    {
        ElementAdded = elementAdded;
        ElementRemoved = elementRemoved;
        UnreadMessageArrived = unreadMessageArrived;
    }
}
