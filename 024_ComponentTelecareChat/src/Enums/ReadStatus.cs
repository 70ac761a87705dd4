/*
 * Read state of a chat item; Unread is 0, the default.
 */
namespace Component.Telecare.Chat.Enums
{
    public enum ReadStatus
    {
        Unread,
        Read
    }
}
