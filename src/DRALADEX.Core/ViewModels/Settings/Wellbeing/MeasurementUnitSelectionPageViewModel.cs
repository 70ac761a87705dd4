/*
 * Loads the stored height and weight units on arrival and writes each change back to
 * configuration. Loading sets the fields and raises notifications without going through the
 * setters, so a load never writes the values back. The setters store only real changes.
 */
using AsyncAwaitBestPractices;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.NormeVan.Helper;
using DRALADEX.Navigation.MVVM;

namespace DRALADEX.Core.ViewModels.Settings.Wellbeing
{
    /// <summary>
    /// The units of the wellbeing pages' height and weight (033's cm or ft/in, kg or lbs), stored
    /// where the NormeVan settings read them.
    /// </summary>
    public class MeasurementUnitSelectionPageViewModel : PropertyChangedHandlerBase, INavigableTo
    {
        private readonly IConfigurationService _configurationService;
        private string _heightUnit;
        private string _weightUnit;

        public MeasurementUnitSelectionPageViewModel(IConfigurationService configurationService)
        {
            _configurationService = configurationService;
        }

        public IReadOnlyList<string> HeightUnits { get; } = new[] { Units.Centimeter, Units.FeetAndInches };

        public IReadOnlyList<string> WeightUnits { get; } = new[] { Units.Kilogram, Units.Pound };

        public string HeightUnit
        {
            get => _heightUnit;
            set => Store(ref _heightUnit, value, ConfigurationKeys.HeightUnit);
        }

        public string WeightUnit
        {
            get => _weightUnit;
            set => Store(ref _weightUnit, value, ConfigurationKeys.WeightUnit);
        }

        public async Task OnNavigatedTo(INavigationParameters parameters)
        {
            SetProperty(ref _heightUnit, await _configurationService.GetConfiguration(ConfigurationKeys.HeightUnit), nameof(HeightUnit));
            SetProperty(ref _weightUnit, await _configurationService.GetConfiguration(ConfigurationKeys.WeightUnit), nameof(WeightUnit));
        }

        /// <summary>
        /// Shared setter for both units. CallerMemberName supplies the calling property's name, so
        /// the matching change is raised. The write is fire-and-forget, so the property changes at
        /// once even if storing fails later.
        /// </summary>
        private void Store(ref string unit, string value, ConfigurationKey<string> key, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Null is ignored, so the setter never clears a stored unit. A value that SetProperty
            // reports as unchanged also skips the write.
            if (value != null && SetProperty(ref unit, value, propertyName))
            {
                _configurationService.SetConfiguration(key, value).SafeFireAndForget();
            }
        }
    }
}
