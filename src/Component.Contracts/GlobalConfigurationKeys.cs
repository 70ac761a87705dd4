using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// App-wide settings that several components read.
    /// </summary>
    public static class GlobalConfigurationKeys
    {
        private const string ServiceName = "Global";

        /// <summary>
        /// The backend environment; components follow its changes through ConfigurationChanged.
        /// </summary>
        public static readonly ConfigurationKey<Models.Environment> Environment = new(ServiceName, nameof(Environment), Models.Environment.Production);

        /// <summary>
        /// The backend's address in place of the environment's, such as one on this machine; null means the environment's address.
        /// </summary>
        public static readonly ConfigurationKey<string> BackendUrl = new(ServiceName, nameof(BackendUrl), null);
    }
}
