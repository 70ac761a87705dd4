/*
 * AppRatingService implements IAppRatingService and holds no fields or state.
 */
namespace DRALADEX.Core.Services.Managers
{
    public class AppRatingService : IAppRatingService
    {
    }
}
