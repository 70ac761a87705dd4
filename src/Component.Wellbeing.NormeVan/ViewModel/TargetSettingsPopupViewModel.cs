/*
 * Runs the popup where a target is edited. It is seeded with the current target and enabled flag,
 * and shows picker wheels described by TargetList. The picker reports its choice as text in
 * StringFormat through SelectedItem, and SelectedTarget parses that text back to a number. Save
 * writes the target and flag through the target service and then closes the popup; Cancel only
 * closes it.
 */
using System.Windows.Input;
using Component.Contracts;
using Component.Wellbeing.NormeVan.Extensions;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.Interfaces;
using Component.Wellbeing.NormeVan.Models;

namespace Component.Wellbeing.NormeVan.ViewModel;

/// <summary>
/// The target popup: the target is picked on wheels (steps in hundreds, movement in hours and
/// minutes), switched on or off, and kept on Save. Steps go from 1000 to 30000 by 500, movement
/// from 5 minutes to 5 hours by 5 minutes (chosen values).
/// </summary>
public class TargetSettingsPopupViewModel : BaseViewModel
{
    private readonly NormeVanCategory _category;
    private readonly ITargetService _targetService;
    private readonly IPopupNavigationService _popupNavigationService;
    private bool _targetSettingsEnabled;
    private string _selectedItem;

    public TargetSettingsPopupViewModel(NormeVanCategory category, int currentTarget, bool targetEnabled, ITargetService targetService,
        IPopupNavigationService popupNavigationService, ILocalizationService localizationService)
    {
        _category = category;
        _targetService = targetService;
        _popupNavigationService = popupNavigationService;
        _targetSettingsEnabled = targetEnabled;
        var isSteps = category == NormeVanCategory.Steps;
        // Steps are a bare number; movement is shown as hours and minutes. SelectedTarget parses
        // the text back by this same format.
        StringFormat = isSteps ? "{0}" : "{0}h {1}min";
        // Steps wheel: Range(2, 59) times 500 gives 1000, 1500 up to 60 * 500 = 30000. Movement
        // wheels: hours 0 to 5, and minutes 0, 5 up to 55.
        TargetList = isSteps
            ? new List<TargetSettingsList> { new("steps", Enumerable.Range(2, 59).Select(i => (i * 500).ToString())) }
            : new List<TargetSettingsList>
            {
                new("h", Enumerable.Range(0, 6).Select(i => i.ToString())),
                new("min", Enumerable.Range(0, 12).Select(i => (i * 5).ToString()))
            };
        // Starts from the current target, even if that value is not on the wheels: 6000 gives
        // "6000", and 90 minutes gives "1h 30min".
        _selectedItem = Format(currentTarget);
        // Used only to build the current-goal label text below.
        var display = new ActivityDisplayViewModel(category, localizationService) { Value = currentTarget };
        HeaderText = Localize(localizationService, isSteps ? "Wellbeing_TargetSettings_Steps" : "Wellbeing_TargetSettings_TargetLabelPhysicalActivity");
        RecommendationText = Localize(localizationService, isSteps ? "Wellbeing_TargetSettings_StepsRecommendation" : "Wellbeing_TargetSettings_PhysicalActivityRecommendation");
        CurrentGoalLabel = $"{Localize(localizationService, "Wellbeing_TargetSettings_CurrentGoal")} {display.ActivityAsString}";
        // The picker reports changes here, and this only re-raises SelectedTarget so bindings read
        // the newly parsed value.
        SelectedItemChangedCommand = new Command.Command(_ => OnPropertyChanged(nameof(SelectedTarget)));
        SaveCommand = new Command.AsyncCommand(_ => Save());
        CancelCommand = new Command.AsyncCommand(_ => _popupNavigationService.RemovePopupAsync());
    }

    public string HeaderText { get; }

    public string RecommendationText { get; }

    public string CurrentGoalLabel { get; }

    public List<TargetSettingsList> TargetList { get; }

    public string StringFormat { get; }

    public bool TargetSettingsEnabled
    {
        get => _targetSettingsEnabled;
        set => SetProperty(ref _targetSettingsEnabled, value);
    }

    /// <summary>
    /// The picked target as the picker shows it, for example "1h 30min" or "6000".
    /// </summary>
    public string SelectedItem
    {
        get => _selectedItem;
        set => SetProperty(ref _selectedItem, value);
    }

    /// <summary>
    /// The picked target in steps or minutes.
    /// </summary>
    public int SelectedTarget
    {
        get
        {
            // The values found for the format's placeholders are read as integers. Two values are
            // hours and minutes, so "1h 30min" gives 1 * 60 + 30 = 90. One value is steps, so
            // "6000" gives 6000. No value gives 0.
            var values = SelectedItem.ParseExact(StringFormat).Select(int.Parse).ToArray();
            return values.Length == 2 ? values[0] * 60 + values[1] : values.FirstOrDefault();
        }
    }

    public ICommand SelectedItemChangedCommand { get; }

    public ICommand SaveCommand { get; }

    public ICommand CancelCommand { get; }

    private async Task Save()
    {
        // The target and flag are written together before the popup closes. The dashboard's target
        // section reads them back the next time its Update runs.
        await _targetService.SetTarget(_category, SelectedTarget, TargetSettingsEnabled);
        await _popupNavigationService.RemovePopupAsync();
    }

    /// <summary>
    /// For movement the minutes are split into hours and the remainder: 125 gives "2h 5min".
    /// </summary>
    private string Format(int target) =>
        _category == NormeVanCategory.Steps ? string.Format(StringFormat, target) : string.Format(StringFormat, target / 60, target % 60);

    /// <summary>
    /// Without a service, or without a translation, the key itself is shown.
    /// </summary>
    private static string Localize(ILocalizationService localizationService, string key) => localizationService?.GetLocalizedString(key) ?? key;
}
