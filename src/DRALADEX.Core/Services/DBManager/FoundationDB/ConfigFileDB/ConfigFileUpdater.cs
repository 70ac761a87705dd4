/*
 * ConfigFileUpdater implements IConfigFileUpdater and holds no fields or state.
 */
namespace DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB
{
    public class ConfigFileUpdater : IConfigFileUpdater
    {
    }
}
