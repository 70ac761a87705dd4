using Component.Contracts.Models;

namespace DRALADEX.Core.Services.ApplicationContext
{
    /// <summary>
    /// The app's own settings, kept by the configuration service.
    /// </summary>
    public static class ConfigurationKeys
    {
        private const string ServiceName = "App";

        /// <summary>Whether the foreground service's one-time popup was shown.</summary>
        public static readonly ConfigurationKey<bool> ForegroundServicePopUpShown = new(ServiceName, nameof(ForegroundServicePopUpShown), false);
    }
}
