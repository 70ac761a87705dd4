/*
 * IFeatureManager is the contract FeatureManager implements; it declares no members.
 */
namespace DRALADEX.Core.Services.FeatureManager
{
    public interface IFeatureManager
    {
    }
}
