/*
 * Two priority levels; Normal is 0, so a default value is Normal.
 */
namespace Component.Telecare.Chat.Enums
{
    public enum SessionPriority
    {
        Normal,
        High
    }
}
