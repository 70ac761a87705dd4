/*
 * ConfigurationFileUpdater implements IConfigurationFileUpdater and holds no fields or state.
 */
namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public class ConfigurationFileUpdater : IConfigurationFileUpdater
    {
    }
}
