namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// The app's rating service; the app resolves it at start.
    /// </summary>
    public interface IAppRatingService
    {
    }
}
