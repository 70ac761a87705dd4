/*
 * ActivityIndicatorFactory implements IActivityIndicatorFactory and keeps no fields or state.
 */
namespace DRALADEX.Core.Services.ActivitiyIndicatorFactory
{
    public class ActivityIndicatorFactory : IActivityIndicatorFactory
    {
    }
}
