namespace Component.Telecare.Lessons.Services
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using AsyncAwaitBestPractices;
    using Component.Contracts;
    using Component.Contracts.Models;
    using Component.Telecare.Lessons.Services.Interfaces;
    using Environment = Component.Contracts.Models.Environment;

    /// <summary>
    /// Holds a set of utility methods for the backend configuration.
    /// </summary>
    public class BackendUrlService : IBackendUrlService
    {
        /// <summary>
        /// Holds the eligible urls for each environment.
        /// </summary>
        private static readonly Dictionary<Environment, string> BaseUrlPerEnvironment = new()
        {
            { Environment.Production, "https://api.lessons-backend.example" },
            { Environment.Staging, "https://api.staging.lessons-backend.example" },
            { Environment.Development, "https://api.dev.lessons-backend.example" },
        };

        private readonly IConfigurationService _configurationService;

        /// <summary>
        /// Initializes a new instance of the <see cref="BackendUrlService"/> class.
        /// </summary>
        /// <param name="configurationService">An instance of the type <see cref="IConfigurationService"/>.</param>
        public BackendUrlService(
            IConfigurationService configurationService)
        {
            // Subscribes before the first async read so an environment change raised during
            // startup still updates BaseUri.
            _configurationService = configurationService;
            _configurationService.ConfigurationChanged += OnConfigurationChanged;
            // Runs in the background, so BaseUri stays null until the stored environment has been
            // read; URLs built before then contain only the path.
            EvaluateBaseUri().SafeFireAndForget();
        }

        public string HearingLessonsRatingUrl => BaseUri + "/api/app/hearing-lessons/answer";

        public string HearingLessonsUrl => BaseUri + "/api/app/hearing-lessons";

        public async Task EvaluateBaseUri()
        {
            SetBaseUri(await _configurationService.GetConfiguration<Environment>(GlobalConfigurationKeys.Environment));
        }

        /// <inheritdoc/>
        public string BaseUri { get; set; }

        private void OnConfigurationChanged(object sender, ConfigurationChangedEventArgs e)
        {
            if (e.TryGetValue(GlobalConfigurationKeys.Environment, out Environment environment))
            {
                SetBaseUri(environment);
            }
        }

        private void SetBaseUri(Environment environment)
        {
            // A configured backend URL takes the place of the environment's; without one, an environment
            // with no entry in the dictionary throws KeyNotFoundException.
            BaseUri = _configurationService.GetConfiguration(GlobalConfigurationKeys.BackendUrl).GetAwaiter().GetResult() ?? BaseUrlPerEnvironment[environment];
        }
    }
}
