/*
 * Runs the target section of a dashboard. Update, called from the dashboard's Refresh, fills in
 * today's value, the target, the enabled flag and the progress. The edit command opens the target
 * popup seeded with the values from the last Update, so before the first Update it starts from 0
 * and disabled. The popup writes through the same ITargetService that Update reads from.
 */
using System.Windows.Input;
using Component.Contracts;
using Component.Wellbeing.Contracts;
using Component.Wellbeing.NormeVan.Extensions;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.Interfaces;
using MauiColor = Microsoft.Maui.Graphics.Color;

namespace Component.Wellbeing.NormeVan.ViewModel;

/// <summary>
/// The target section of a dashboard: today's value against the target, and the edit button that
/// opens the target popup.
/// </summary>
public class TargetSettingsViewModel : BaseViewModel
{
    private readonly ITargetService _targetService;
    private readonly IPopupNavigationService _popupNavigationService;
    private readonly ILocalizationService _localizationService;
    private bool _targetSettingsEnabled;

    public TargetSettingsViewModel(NormeVanCategory category, ITargetService targetService, IPopupNavigationService popupNavigationService,
        ILocalizationService localizationService, IThemeProvider themeProvider)
    {
        NormeVanCategory = category;
        _targetService = targetService;
        _popupNavigationService = popupNavigationService;
        _localizationService = localizationService;
        // Two display models with the same category formatting: one for today's value and one for
        // the target.
        ActivityDisplayViewModel = new ActivityDisplayViewModel(category, localizationService);
        ActivityTargetDisplayViewModel = new ActivityDisplayViewModel(category, localizationService);
        // The colour follows the category. A missing theme, mapping or colour falls back to black.
        TargetSettingsColor = (category == NormeVanCategory.Steps
            ? themeProvider?.ActiveColorMapping?.History_Steps_Chart_Legend_PrimaryColor
            : themeProvider?.ActiveColorMapping?.PhysicalActivityColor)?.ToMauiColor() ?? MauiColor.FromRgb(0, 0, 0);
        TargetActivityLabel = Localize(category == NormeVanCategory.Steps ? "Wellbeing_TargetSettings_Steps" : "Wellbeing_TargetSettings_TargetLabelPhysicalActivity");
        TargetMotivationalMessage = Localize(category == NormeVanCategory.Steps ? "Wellbeing_TargetSettings_StepsMotivation" : "Wellbeing_TargetSettings_PhysicalActivityMotivation");
        EditTargetLabel = Localize("Wellbeing_TargetSettings_Edit");
        EditTargetSettingsCommand = new Command.AsyncCommand(_ => OpenTargetPopup());
    }

    public NormeVanCategory NormeVanCategory { get; }

    public ActivityDisplayViewModel ActivityDisplayViewModel { get; }

    public ActivityDisplayViewModel ActivityTargetDisplayViewModel { get; }

    /// <summary>
    /// These aliases return the same instances, so bindings to either name see the same values.
    /// </summary>
    public ActivityDisplayViewModel StepsActivityDisplayViewModel => ActivityDisplayViewModel;

    public ActivityDisplayViewModel StepsActivityTargetDisplayViewModel => ActivityTargetDisplayViewModel;

    public ProgressChartViewModel CircularProgressChartViewModel { get; } = new();

    public string TargetActivityLabel { get; }

    public string TargetMotivationalMessage { get; }

    public string EditTargetLabel { get; }

    public MauiColor TargetSettingsColor { get; }

    public bool TargetSettingsEnabled
    {
        get => _targetSettingsEnabled;
        private set => SetProperty(ref _targetSettingsEnabled, value);
    }

    public ICommand EditTargetSettingsCommand { get; }

    public async Task Update(int todaysValue)
    {
        ActivityDisplayViewModel.Value = todaysValue;
        ActivityTargetDisplayViewModel.Value = await _targetService.GetTarget(NormeVanCategory);
        TargetSettingsEnabled = await _targetService.IsTargetEnabled(NormeVanCategory);
        // Progress is a percentage capped at 100: 4500 of 6000 gives 75, and 9000 of 6000 gives
        // 150, capped to 100. It is 0 when the target is disabled or 0, which also avoids dividing
        // by zero. The float factor keeps the division from truncating to an integer.
        CircularProgressChartViewModel.CurrentProgress = TargetSettingsEnabled && ActivityTargetDisplayViewModel.Value > 0
            ? Math.Min(100f, 100f * todaysValue / ActivityTargetDisplayViewModel.Value)
            : 0f;
    }

    /// <summary>
    /// The popup gets the target and flag as of the last Update, without reading them again.
    /// </summary>
    private Task OpenTargetPopup() =>
        _popupNavigationService.ShowPopupAsync(NavigationPaths.TargetSettingsPopup,
            new TargetSettingsPopupViewModel(NormeVanCategory, ActivityTargetDisplayViewModel.Value, TargetSettingsEnabled,
                _targetService, _popupNavigationService, _localizationService));

    /// <summary>
    /// Without a service, or without a translation, the key itself is shown.
    /// </summary>
    private string Localize(string key) => _localizationService?.GetLocalizedString(key) ?? key;
}
