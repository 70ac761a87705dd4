/*
 * Supplies startup values for the app: the log channel from the configuration manager, a default
 * backend environment in the configuration service, and the language from the localization
 * manager. SetDefaultEnvironment blocks the calling thread on asynchronous configuration calls
 * until they finish.
 */
using System.Threading.Tasks;
using Component.Contracts;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Localization;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core
{
    public class InitializationHelper : IInitializationHelper
    {
        private readonly IConfigurationManager _configurationManager;
        private readonly IConfigurationService _configurationService;
        private readonly ILocalizationManager _localizationManager;

        public InitializationHelper(
            IConfigurationManager configurationManager,
            IConfigurationService configurationService,
            ILocalizationManager localizationManager)
        {
            _configurationManager = configurationManager;
            _configurationService = configurationService;
            _localizationManager = localizationManager;
        }

        /// <summary>
        /// Wraps a value the configuration manager already holds in a completed task.
        /// </summary>
        public Task<LogChannels> GetLogChannel() => Task.FromResult(_configurationManager.LogChannel);

        /// <summary>
        /// Does nothing: the log output is not encrypted.
        /// </summary>
        public void InitializeLogEncryption()
        {
        }

        /// <summary>
        /// Stores the default backend environment on the first start; a chosen environment stays.
        /// </summary>
        public void SetDefaultEnvironment()
        {
            var environment = GlobalConfigurationKeys.Environment;
            // Waits synchronously for the check, and the write below only runs when no environment
            // is stored, so an environment chosen earlier is never replaced. GetResult rethrows a
            // failure directly rather than wrapped in an AggregateException.
            if (!_configurationService.ContainsConfiguration(environment).GetAwaiter().GetResult())
            {
                _configurationService.SetConfiguration(environment, environment.DefaultValue).GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// Hands the language update to the localization manager.
        /// </summary>
        public void SetLocalization() => _localizationManager.UpdateLanguage();
    }
}
