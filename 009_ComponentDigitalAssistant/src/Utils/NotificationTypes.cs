namespace Component.DigitalAssistant.Utils
{
    /// <summary>
    /// Kinds of local notification the assistant shows, as reported to analytics.
    /// </summary>
    public static class NotificationTypes
    {
        public const string RarelyUsed = nameof(RarelyUsed);
    }
}
