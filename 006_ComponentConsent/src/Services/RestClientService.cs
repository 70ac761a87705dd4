/*
 * Builds Refit API clients for the consent backend. Each CreateClient call creates a new
 * HttpClient whose base address is read from configuration at that moment and which sends the
 * current app version in a client-version header, with Newtonsoft serialization that omits null
 * properties.
 */
using System.Diagnostics.CodeAnalysis;
using Microsoft.Extensions.Logging;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Consent.Constant;
using Refit;
using Newtonsoft.Json;

namespace Component.Consent.Services
{
    [ExcludeFromCodeCoverage]
    public class RestClientService : IRestClientService
    {
        private const string https = "https://";

        private readonly IConfigurationService _configurationService;
        private readonly IApplicationVersionService _applicationVersionService;
        private readonly ILogger<RestClientService> _logger;
        /// <summary>
        /// Base URL per environment, used only when no backend URL is configured.
        /// </summary>
        private static readonly Dictionary<Component.Contracts.Models.Environment, string> UrlForConfig = new Dictionary<Component.Contracts.Models.Environment, string>()
        {
            {Contracts.Models.Environment.Prod , $"{https}api.example"},
            {Contracts.Models.Environment.Stag , $"{https}api-staging.example" },
            {Contracts.Models.Environment.Dev , $"{https}api-dev.example" },
        };
        
        public RestClientService(IConfigurationService configurationService, IApplicationVersionService applicationVersionService, ILogger<RestClientService> logger)
        {
            _configurationService = configurationService;
            _applicationVersionService = applicationVersionService;
            _logger = logger;
        }

        /// <summary>
        /// Indented formatting affects only the whitespace of serialized request bodies.
        /// </summary>
        public T CreateClient<T>() => RestService.For<T>(new HttpClient { BaseAddress = GetBaseUrl(), DefaultRequestHeaders = { { "client-version", _applicationVersionService.CurrentVersion.ToString() } } }, 
            new RefitSettings { ContentSerializer = new NewtonsoftJsonContentSerializer(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore, Formatting = Formatting.Indented }) });

        private Uri GetBaseUrl()
        {
            // CreateClient is synchronous, so configuration reads here block on their tasks with
            // GetAwaiter().GetResult().
            var environment = _configurationService.GetConfiguration(GlobalConfigurationKeys.Environment).GetAwaiter().GetResult();
            _logger.LogInformation("Consent:RestClientService Selected environement is {SelectedEnvironment}", environment);

            // A configured backend URL takes the place of the environment's; without one, an environment
            // missing from the map throws KeyNotFoundException.
            var url = _configurationService.GetConfiguration(ConfigurationKeys.BackendUrl).GetAwaiter().GetResult() ?? UrlForConfig[environment];
            _logger.LogInformation("Consent:RestClientService Selected Url is {Url}", url);

            // The Uri constructor throws UriFormatException if the chosen value is not a valid
            // absolute URI.
            return new Uri(url);
        }
    }
}
