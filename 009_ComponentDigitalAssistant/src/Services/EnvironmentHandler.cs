/*
 * Keeps the digital assistant's own copy of the backend environment in configuration, separate
 * from the global environment setting. When the global environment changes, the new value is
 * copied in, and the cached dialog engine graph, its ETag and the chat session are reset. Readers
 * get the copy, which is seeded from the global value while it is still Unknown.
 */
using Component.Contracts;
using Component.Contracts.Models;
using Component.DigitalAssistant.Interfaces;
using Component.DigitalAssistant.Models;
using Newtonsoft.Json;
using static RENBEVIA.Foundation.TaskExtension.Tasks;
using Environment = Component.Contracts.Models.Environment;

namespace Component.DigitalAssistant.Services
{
    public class EnvironmentHandler : IEnvironmentHandler
    {
        private readonly IConfigurationService _configurationService;
        private readonly IChatSessionService _chatSessionService;

        public EnvironmentHandler(IConfigurationService configurationService,
            IChatSessionService chatSessionService)
        {
            _configurationService = configurationService;
            _chatSessionService = chatSessionService;

            _configurationService.ConfigurationChanged += OnConfigurationChanged;
        }

        private void OnConfigurationChanged(object sender, ConfigurationChangedEventArgs e)
        {
            // Reacts only to changes that carry the global Environment key. The copy and the reset
            // are both started without awaiting, so neither waits for the other.
            if (e.TryGetValue(GlobalConfigurationKeys.Environment, out Environment environment))
            {
                SetCurrentEnvironment(environment).AsFireAndForget();
                ResetDigitalAssistant();
            }
        }

        private async void ResetDigitalAssistant()
        {
            // The ETag is cleared and the graph replaced by an empty serialized node, so the
            // dialog data cached for the previous environment is not reused.
            await _configurationService.SetConfiguration(ConfigurationKeys.DialogEngineETag, string.Empty);
            await _configurationService.SetConfiguration(ConfigurationKeys.DialogEngineGraph, JsonConvert.SerializeObject(new DigitalAssistantNode()));
            _chatSessionService.ResetSession();
        }

        public async Task SetCurrentEnvironment(Environment environment)
        {
            await _configurationService.SetConfiguration(ConfigurationKeys.ChatBotCurrentEnvironment, environment);
        }

        public async Task<Environment> GetCurrentEnvironment()
        {
            var currentEnvironment =
                await _configurationService.GetConfiguration<Environment>(ConfigurationKeys.ChatBotCurrentEnvironment);
            // On first use the global environment is copied in. The copied environment is
            // returned.
            if (currentEnvironment == Environment.Unknown)
            {
                var globalEnvironment = await _configurationService.GetConfiguration<Environment>(GlobalConfigurationKeys.Environment);

                await SetCurrentEnvironment(globalEnvironment);
                currentEnvironment = globalEnvironment;
            }

            return currentEnvironment;
        }
    }
}
