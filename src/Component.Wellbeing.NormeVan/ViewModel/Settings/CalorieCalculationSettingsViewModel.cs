/*
 * Keeps the height and weight used for distance and calories, each as a metric value plus the unit
 * the user picked. The outer view model owns one height and one weight sub-model and listens to
 * their change events, so it can re-raise its two button flags. Initialize loads the unit and the
 * metric value of each from the configuration; Store writes all four keys back, and Reset deletes
 * only the two metric values. Each sub-model holds its value in metric, rounded to one decimal,
 * and rebuilds the display text for both units on every set. Its unfocus commands parse the typed
 * text with the shared Parse and convert it back to metric.
 */
using System.Globalization;
using System.Windows.Input;
using Component.Contracts;
using Component.Wellbeing.NormeVan.Helper;

namespace Component.Wellbeing.NormeVan.ViewModel.Settings;

/// <summary>
/// The height and weight that distance and calories are worked out from, entered in the unit the
/// user picks and stored metric with that unit.
/// </summary>
public class CalorieCalculationSettingsViewModel : BaseViewModel
{
    private readonly IConfigurationService _configurationService;

    public CalorieCalculationSettingsViewModel(IConfigurationService configurationService)
    {
        _configurationService = configurationService;
        // Any property change of a sub-model re-raises both flags, including display text and unit
        // changes, so the buttons follow every applied edit without the sub-models knowing about
        // this class.
        HeightSettingsViewModel.PropertyChanged += (_, _) => OnValuesChanged();
        WeightSettingsViewModel.PropertyChanged += (_, _) => OnValuesChanged();
        StoreUserValuesCommand = new Command.AsyncCommand(_ => StoreUserValues());
        ResetUserValuesCommand = new Command.AsyncCommand(_ => ResetUserValues());
    }

    public HeightSettingsViewModel HeightSettingsViewModel { get; } = new();

    public WeightSettingsViewModel WeightSettingsViewModel { get; } = new();

    public double ToggleWidth => 100;

    /// <summary>
    /// Storing needs both values above zero, while resetting needs only one: with just a height
    /// entered, Reset is available but Store is not.
    /// </summary>
    public bool CanStoreUserValues => HeightSettingsViewModel.HeightInCm > 0 && WeightSettingsViewModel.WeightInKg > 0;

    public bool CanResetUserValues => HeightSettingsViewModel.HeightInCm > 0 || WeightSettingsViewModel.WeightInKg > 0;

    public ICommand StoreUserValuesCommand { get; }

    public ICommand ResetUserValuesCommand { get; }

    public async Task Initialize()
    {
        // The value setters rebuild the display text for both units whatever the unit is, so the
        // fields show the loaded value in cm, feet and inches, kg and lbs alike.
        HeightSettingsViewModel.PreferredUnit = await _configurationService.GetConfiguration(ConfigurationKeys.HeightUnit);
        HeightSettingsViewModel.HeightInCm = await _configurationService.GetConfiguration(ConfigurationKeys.HeightInCm);
        WeightSettingsViewModel.PreferredUnit = await _configurationService.GetConfiguration(ConfigurationKeys.WeightUnit);
        WeightSettingsViewModel.WeightInKg = await _configurationService.GetConfiguration(ConfigurationKeys.WeightInKg);
    }

    private async Task StoreUserValues()
    {
        await _configurationService.SetConfiguration(ConfigurationKeys.HeightInCm, HeightSettingsViewModel.HeightInCm);
        await _configurationService.SetConfiguration(ConfigurationKeys.HeightUnit, HeightSettingsViewModel.PreferredUnit);
        await _configurationService.SetConfiguration(ConfigurationKeys.WeightInKg, WeightSettingsViewModel.WeightInKg);
        await _configurationService.SetConfiguration(ConfigurationKeys.WeightUnit, WeightSettingsViewModel.PreferredUnit);
    }

    private async Task ResetUserValues()
    {
        // Only the metric values are deleted; the unit keys stay, so the user's chosen units
        // survive a reset. Setting the values to 0 below empties every display field and disables
        // Store.
        await _configurationService.DeleteConfiguration(ConfigurationKeys.HeightInCm);
        await _configurationService.DeleteConfiguration(ConfigurationKeys.WeightInKg);
        HeightSettingsViewModel.HeightInCm = 0;
        WeightSettingsViewModel.WeightInKg = 0;
    }

    private void OnValuesChanged()
    {
        OnPropertyChanged(nameof(CanStoreUserValues));
        OnPropertyChanged(nameof(CanResetUserValues));
    }

    /// <summary>
    /// Reads the text in the current culture, so the decimal separator follows the user's settings.
    /// Text that does not parse, zero and negative numbers all give 0: "-5" gives 0, which the
    /// setters show as an empty field.
    /// </summary>
    internal static double Parse(string text) =>
        double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out var value) && value > 0 ? value : 0;
}

/// <summary>
/// The height, shown in cm or in feet and inches; a field applies when it loses the focus.
/// </summary>
public class HeightSettingsViewModel : BaseViewModel
{
    private const double CmPerInch = 2.54;
    private double _heightInCm;
    /// <summary>
    /// Starts as cm and keeps that until Initialize sets the stored unit.
    /// </summary>
    private string _preferredUnit = Units.Centimeter;

    public HeightSettingsViewModel()
    {
        HeightInCmUnfocusedCommand = new Command.Command(_ => HeightInCm = CalorieCalculationSettingsViewModel.Parse(DisplayHeightInCm));
        // Feet and inches are combined into inches before converting: "5" and "11" give (5 * 12 +
        // 11) * 2.54 = 180.34 cm, stored as 180.3. An empty field counts as 0, so "6" and "" give
        // 72 inches, 182.88, stored as 182.9.
        HeightInFeetAndInchesUnfocusedCommand = new Command.Command(_ =>
            HeightInCm = (CalorieCalculationSettingsViewModel.Parse(DisplayHeightInFeet) * 12 + CalorieCalculationSettingsViewModel.Parse(DisplayHeightInInches)) * CmPerInch);
    }

    public double HeightInCm
    {
        get => _heightInCm;
        set
        {
            // The setter refreshes the display text even when SetProperty reports no change, so a
            // field whose typed text maps to the same value is still rewritten in its normal form.
            SetProperty(ref _heightInCm, Math.Round(value, 1));
            // Converts back to whole inches for the feet and inches fields: 180.3 / 2.54 = 70.98,
            // rounded to 71, shown as 5 ft 11 in. Entering 5 ft 11 in therefore comes back
            // unchanged.
            var inches = (int)Math.Round(_heightInCm / CmPerInch);
            // The cm field shows whole centimetres: 180.3 shows as "180". The stored tenth stays
            // until the cm field loses focus and its text is parsed again.
            DisplayHeightInCm = _heightInCm > 0 ? _heightInCm.ToString("0", CultureInfo.CurrentCulture) : string.Empty;
            DisplayHeightInFeet = _heightInCm > 0 ? (inches / 12).ToString(CultureInfo.CurrentCulture) : string.Empty;
            DisplayHeightInInches = _heightInCm > 0 ? (inches % 12).ToString(CultureInfo.CurrentCulture) : string.Empty;
            OnPropertyChanged(nameof(DisplayHeightInCm));
            OnPropertyChanged(nameof(DisplayHeightInFeet));
            OnPropertyChanged(nameof(DisplayHeightInInches));
        }
    }

    /// <summary>
    /// The binding writes these as the user types, and they raise no change of their own. Typed
    /// text only takes effect when an unfocus command parses it into HeightInCm.
    /// </summary>
    public string DisplayHeightInCm { get; set; }

    public string DisplayHeightInFeet { get; set; }

    public string DisplayHeightInInches { get; set; }

    public string PreferredUnit
    {
        get => _preferredUnit;
        set
        {
            if (SetProperty(ref _preferredUnit, value))
            {
                OnPropertyChanged(nameof(IsPreferredUnitCm));
            }
        }
    }

    /// <summary>
    /// Any unit other than feet and inches counts as cm, including a stored unit that is null or
    /// unknown.
    /// </summary>
    public bool IsPreferredUnitCm => PreferredUnit != Units.FeetAndInches;

    public ICommand HeightInCmUnfocusedCommand { get; }

    public ICommand HeightInFeetAndInchesUnfocusedCommand { get; }
}

/// <summary>
/// The weight, shown in kg or lbs; a field applies when it loses the focus.
/// </summary>
public class WeightSettingsViewModel : BaseViewModel
{
    private const double KgPerPound = 0.45359237;
    private double _weightInKg;
    /// <summary>
    /// Starts as kg until Initialize sets the stored unit.
    /// </summary>
    private string _preferredUnit = Units.Kilogram;

    public WeightSettingsViewModel()
    {
        WeightInKgUnfocusedCommand = new Command.Command(_ => WeightInKg = CalorieCalculationSettingsViewModel.Parse(DisplayWeightInKg));
        // Example: "150" lbs gives 150 * 0.45359237 = 68.04 kg, stored as 68.0. That shows as "68"
        // kg and as 68.0 / 0.45359237 = 149.9, so "150" lbs.
        WeightInLbsUnfocusedCommand = new Command.Command(_ => WeightInKg = CalorieCalculationSettingsViewModel.Parse(DisplayWeightInLbs) * KgPerPound);
    }

    public double WeightInKg
    {
        get => _weightInKg;
        set
        {
            SetProperty(ref _weightInKg, Math.Round(value, 1));
            // kg shows at most one decimal ("68" for 68.0, "68.5" for 68.5), while lbs shows whole
            // pounds.
            DisplayWeightInKg = _weightInKg > 0 ? _weightInKg.ToString("0.#", CultureInfo.CurrentCulture) : string.Empty;
            DisplayWeightInLbs = _weightInKg > 0 ? (_weightInKg / KgPerPound).ToString("0", CultureInfo.CurrentCulture) : string.Empty;
            OnPropertyChanged(nameof(DisplayWeightInKg));
            OnPropertyChanged(nameof(DisplayWeightInLbs));
        }
    }

    public string DisplayWeightInKg { get; set; }

    public string DisplayWeightInLbs { get; set; }

    public string PreferredUnit
    {
        get => _preferredUnit;
        set
        {
            if (SetProperty(ref _preferredUnit, value))
            {
                OnPropertyChanged(nameof(IsPreferredUnitKg));
            }
        }
    }

    /// <summary>
    /// Any unit other than pounds counts as kg, including a stored unit that is null or unknown.
    /// </summary>
    public bool IsPreferredUnitKg => PreferredUnit != Units.Pound;

    public ICommand WeightInKgUnfocusedCommand { get; }

    public ICommand WeightInLbsUnfocusedCommand { get; }
}
