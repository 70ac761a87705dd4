/*
 * AppRatingConfigurationService implements IAppRatingConfigurationService and keeps no fields or
 * state.
 */
namespace DRALADEX.Core.Services.AppRating
{
    public class AppRatingConfigurationService : IAppRatingConfigurationService
    {
    }
}
