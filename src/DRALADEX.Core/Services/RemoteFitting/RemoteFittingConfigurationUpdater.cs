namespace DRALADEX.Core.Services.RemoteFitting
{
    /// <summary>
    /// Registered by the app head and started by the main activity. Remote fitting takes its whole
    /// set-up (relay, hub, channel token) from each push request, and the configuration holds no
    /// remote-fitting setting, so there is nothing to follow yet.
    /// </summary>
    public class RemoteFittingConfigurationUpdater : IRemoteFittingConfigurationUpdater
    {
        public void RegisterForConfigurationChanges()
        {
        }
    }
}
