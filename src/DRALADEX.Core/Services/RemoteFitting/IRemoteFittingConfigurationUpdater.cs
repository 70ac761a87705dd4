/*
 * Contract whose one call subscribes to remote fitting configuration changes.
 */
namespace DRALADEX.Core.Services.RemoteFitting
{
    public interface IRemoteFittingConfigurationUpdater
    {
        void RegisterForConfigurationChanges();
    }
}
