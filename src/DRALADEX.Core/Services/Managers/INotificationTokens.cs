namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// The phone's push registration token.
    /// </summary>
    public interface INotificationTokens
    {
        string DeviceToken { get; set; }
    }
}
