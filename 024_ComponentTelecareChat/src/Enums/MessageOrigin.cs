namespace Component.Telecare.Chat.Enums
{
    /// <summary>
    /// Where a chat message was written: in the app, or in the care professional's portal.
    /// </summary>
    public enum MessageOrigin
    {
        APP,
        PORTAL
    }
}
