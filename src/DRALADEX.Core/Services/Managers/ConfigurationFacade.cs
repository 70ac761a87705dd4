/*
 * ConfigurationFacade implements IConfigurationFacade and holds no fields or state.
 */
namespace DRALADEX.Core.Services.Managers
{
    public class ConfigurationFacade : IConfigurationFacade
    {
    }
}
