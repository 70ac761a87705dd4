/*
 * Supplies the backend endpoint URLs for chat and equalizer calls. Each URL is built on every read
 * from BaseUri, the "/api" prefix and a fixed path. BaseUri comes from configuration: an explicit
 * backend URL if one is set, otherwise the address mapped to the current Environment. It is
 * computed once in the background at construction, and again whenever a configuration change
 * carries an Environment value.
 */
using AsyncAwaitBestPractices;
using Component.Contracts;
using Component.Contracts.Models;
using Environment = Component.Contracts.Models.Environment;

namespace Component.Telecare.Chat.Services;

public class BackendUrlService : IBackendUrlService
{
    #region Public Methods

    public string ApiVersion => "/api";

    public string ChatUrl => $"{BaseUri}{ApiVersion}/app/chat/messages";

    public string ChatReadUrl => $"{BaseUri}{ApiVersion}/app/chat/messages/read";

    public string EqualizerSettingsUrl => $"{BaseUri}{ApiVersion}/app/equalizer-settings";

    /// <summary>
    /// The doubled braces leave a literal "{0}" in the result, a slot that string.Format fills
    /// later with a setting id.
    /// </summary>
    public string ApplyEqualizerSettingUrl => $"{BaseUri}{ApiVersion}/app/equalizer-settings/{{0}}/apply";

    #endregion

    #region Public Methods

    /// <summary>
    /// The handler is attached before the background evaluation starts. Until that evaluation
    /// finishes, BaseUri is null, which interpolation turns into an empty string, so the URLs start
    /// with "/api".
    /// </summary>
    public BackendUrlService(IConfigurationService configurationService)
    {
        _configurationService = configurationService;
        _configurationService.ConfigurationChanged += OnConfigurationChanged;
        EvaluateBaseUri().SafeFireAndForget();
    }

    public async Task EvaluateBaseUri()
    {
        Environment environment =
            await _configurationService.GetConfiguration<Environment>(GlobalConfigurationKeys.Environment);

        SetBaseUri(environment);
    }

    #endregion

    #region Properties

    public string BaseUri { get; set; }

    #endregion

    #region Private Methods

    void SetBaseUri(Environment environment)
    {
        // A configured backend URL takes the place of the environment's; without one, the indexer
        // throws KeyNotFoundException for any Environment value missing from the table.
        BaseUri = _configurationService.GetConfiguration(GlobalConfigurationKeys.BackendUrl).GetAwaiter().GetResult() ?? BaseUrlPerEnvironment[environment];
    }

    /// <summary>
    /// A change that carries only a new backend URL, with no Environment entry, leaves BaseUri
    /// unchanged.
    /// </summary>
    private void OnConfigurationChanged(object sender, ConfigurationChangedEventArgs e)
    {
        if (e.TryGetValue(GlobalConfigurationKeys.Environment, out Environment environment))
        {
            SetBaseUri(environment);
        }
    }

    #endregion

    #region private fields

    private static readonly
        Dictionary<Environment, string> BaseUrlPerEnvironment = new Dictionary<Environment, string>
        {
            {Environment.Prod, "https://api.prod.example"},
            {Environment.Stage, "https://api.staging.example"},
            {Environment.Dev, "https://api.dev.example"}
        };

    private readonly IConfigurationService _configurationService;

    #endregion
}
