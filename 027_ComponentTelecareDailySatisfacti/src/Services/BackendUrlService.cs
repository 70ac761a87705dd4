/*
 * Works out the base address of the daily satisfaction backend and appends fixed paths to it for
 * the questions and rating endpoints. The constructor subscribes to configuration changes and then
 * starts an unawaited lookup of the configured environment, so BaseUri holds its null initial
 * value until that lookup finishes. Later environment changes recompute BaseUri through the same
 * SetBaseUri step, where a configured backend URL wins over the per-environment map.
 */
using AsyncAwaitBestPractices;
using Component.Contracts;
using Component.Contracts.Models;

namespace Component.Telecare.DailySatisfaction.Services
{
    public class BackendUrlService : Component.Telecare.DailySatisfaction.Services.Interfaces.IBackendUrlService
    {
        private readonly IConfigurationService _configurationService;

        public BackendUrlService(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
            // Subscribing before the first lookup means an environment change raised while that
            // lookup runs is still applied.
            _configurationService.ConfigurationChanged += OnConfigurationChanged;

            EvaluateBaseUri().SafeFireAndForget();
        }

        /// <summary>
        /// Built on every read, so both URLs follow the latest BaseUri.
        /// </summary>
        public string DailySatisfactionQuestionsUrl => BaseUri + "/api/app/dailysatisfaction/questions";
        public string DailySatisfactionRatingUrl => BaseUri + "/api/app/dailysatisfaction/rating";

        private static readonly Dictionary<Component.Contracts.Models.Environment, string> BaseUrlPerEnvironment = new Dictionary<Component.Contracts.Models.Environment, string>
        {
            { Component.Contracts.Models.Environment.Production, "https://rtapp-api.cloudapi.example" },
            { Component.Contracts.Models.Environment.Preproduction, "https://rtapp-api.cloudapi-staging.example" },
            { Component.Contracts.Models.Environment.Development, "https://rtapp-api.cloudapi-dev.example" }
        };

        public async Task EvaluateBaseUri()
        {
            SetBaseUri(await _configurationService.GetConfiguration<Component.Contracts.Models.Environment>(GlobalConfigurationKeys.Environment));
        }

        public string BaseUri { get; set; } = null!;

        private void OnConfigurationChanged(object sender, ConfigurationChangedEventArgs e)
        {
            // Changes without the environment key, including a change to the backend URL alone,
            // leave BaseUri as it is.
            if (e.TryGetValue<Component.Contracts.Models.Environment>(GlobalConfigurationKeys.Environment, out var environment))
            {
                SetBaseUri(environment);
            }
        }

        /// <summary>
        /// Blocks on the backend URL lookup, so it runs synchronously on the thread that raised the
        /// change or resumed the first lookup.
        /// </summary>
        private void SetBaseUri(Component.Contracts.Models.Environment environment)
        {
            // A configured backend URL takes the place of the environment's; without one, an environment
            // missing from the map throws KeyNotFoundException.
            BaseUri = _configurationService.GetConfiguration(GlobalConfigurationKeys.BackendUrl).GetAwaiter().GetResult() ?? BaseUrlPerEnvironment[environment];
        }
    }
}
