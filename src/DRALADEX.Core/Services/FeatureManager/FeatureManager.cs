/*
 * FeatureManager implements IFeatureManager and keeps no fields or state.
 */
namespace DRALADEX.Core.Services.FeatureManager
{
    public class FeatureManager : IFeatureManager
    {
    }
}
