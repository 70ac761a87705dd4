/*
 * IActivityIndicatorFactory is the contract ActivityIndicatorFactory implements; it declares no
 * members.
 */
namespace DRALADEX.Core.Services.ActivitiyIndicatorFactory
{
    public interface IActivityIndicatorFactory
    {
    }
}
