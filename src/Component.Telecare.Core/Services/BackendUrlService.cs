/*
 * Resolves the Telecare backend address: a configured backend URL wins, otherwise the configured
 * environment is mapped through a fixed table. The constructor subscribes to configuration changes
 * and starts the first lookup without awaiting it. On a change that carries an environment,
 * BaseUri is recomputed in place. HcpUrl appends its path to whatever BaseUri holds at the time.
 */
using AsyncAwaitBestPractices;
using Component.Contracts;
using Component.Contracts.Models;
using Environment = Component.Contracts.Models.Environment;

namespace Component.Telecare.Core.Services
{
    /// <summary>
    /// The Telecare backend's address: the configured backend URL, else the configured environment's;
    /// BaseUri follows environment changes.
    /// </summary>
    public class BackendUrlService
    {
        /// <summary>
        /// Covers three environments; looking up any other value throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<Environment, string> BaseUrlPerEnvironment = new()
        {
            { Environment.Prod, "https://api.prod.example" },
            { Environment.Stage, "https://api.staging.example" },
            { Environment.Dev, "https://api.dev.example" }
        };

        private readonly IConfigurationService _configurationService;

        public BackendUrlService(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
            _configurationService.ConfigurationChanged += OnConfigurationChanged;
            // Not awaited, so BaseUri is null until the lookup finishes; HcpUrl read before then
            // yields just "/api/app/hcp". Exceptions do not reach the constructor.
            EvaluateBaseUri().SafeFireAndForget();
        }

        public string BaseUri { get; set; }

        public string HcpUrl => $"{BaseUri}/api/app/hcp";

        public async Task EvaluateBaseUri()
        {
            // The environment is read only when no backend URL is set; for example, no URL and
            // Stage gives the staging entry.
            BaseUri = await _configurationService.GetConfiguration(GlobalConfigurationKeys.BackendUrl) ?? BaseUrlPerEnvironment[await _configurationService.GetConfiguration(GlobalConfigurationKeys.Environment)];
        }

        private void OnConfigurationChanged(object sender, ConfigurationChangedEventArgs e)
        {
            if (e.TryGetValue(GlobalConfigurationKeys.Environment, out Environment environment))
            {
                // Uses the environment carried by the event rather than re-reading it, and blocks
                // on the backend URL lookup. A change carrying only the backend URL leaves BaseUri
                // unchanged.
                BaseUri = _configurationService.GetConfiguration(GlobalConfigurationKeys.BackendUrl).GetAwaiter().GetResult() ?? BaseUrlPerEnvironment[environment];
            }
        }
    }
}
