/*
 * IAppRatingConfigurationService is the contract AppRatingConfigurationService implements; it
 * declares no members.
 */
namespace DRALADEX.Core.Services.AppRating
{
    public interface IAppRatingConfigurationService
    {
    }
}
