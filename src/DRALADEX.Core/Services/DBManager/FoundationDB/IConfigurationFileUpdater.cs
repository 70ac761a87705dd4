/*
 * IConfigurationFileUpdater is the contract ConfigurationFileUpdater implements; it declares no
 * members.
 */
namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public interface IConfigurationFileUpdater
    {
    }
}
