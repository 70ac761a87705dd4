/*
 * Loads the stored environment on arrival and writes each new selection back to configuration. The
 * list of choices is built once per instance from the enum.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Navigation.MVVM;
using Environment = Component.Contracts.Models.Environment;

namespace DRALADEX.Core.ViewModels.Utilities
{
    /// <summary>
    /// Picks the backend environment the app talks to; the choice is stored in the app settings.
    /// </summary>
    public class EnvironmentSwitchDebugViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private readonly IConfigurationService _configurationService;
        private Environment _selectedEnvironment;

        public EnvironmentSwitchDebugViewModel(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
        }

        /// <summary>
        /// Each environment once (the short names are aliases), without Unknown.
        /// </summary>
        public IReadOnlyList<Environment> Environments { get; } =
            Enum.GetValues<Environment>().Distinct().Where(environment => environment != Environment.Unknown).ToList();

        public Environment SelectedEnvironment
        {
            get => _selectedEnvironment;
            set
            {
                if (SetValue(ref _selectedEnvironment, value))
                {
                    // The configuration call is not awaited, so the selection shows at once.
                    _configurationService.SetConfiguration(GlobalConfigurationKeys.Environment, value);
                }
            }
        }

        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            // The field is set directly and notified by hand, so loading does not run the setter
            // and write the value straight back.
            _selectedEnvironment = await _configurationService.GetConfiguration(GlobalConfigurationKeys.Environment);
            NotifyPropertyChange(nameof(SelectedEnvironment));
        }
    }
}
