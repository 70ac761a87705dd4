namespace DRALADEX.Core
{
    /// <summary>
    /// The phone platform the app runs on.
    /// </summary>
    public enum MobilePlatform
    {
        Android,
        iOS
    }
}
