namespace DRALADEX.Core.Services.ApplicationContext
{
    /// <summary>
    /// Names of the messages the app's pages and activity exchange.
    /// </summary>
    public static class MessageNameKeys
    {
        /// <summary>A page asks the activity to apply the app's fixed font scale again.</summary>
        public const string InitNativeFont = nameof(InitNativeFont);
    }
}
