/*
 * Runs the step dashboard for the Steps category. It owns two tiles, a history view model and a
 * target section. Refresh reads today's data once and hands it to the step tile, the distance and
 * calories tile and the target section, then loads the history. Height and weight come from the
 * same configuration keys that the calorie settings write.
 */
using Component.Contracts;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.Interfaces;

namespace Component.Wellbeing.NormeVan.ViewModel.StepCounter;

/// <summary>
/// The step dashboard: today's steps against the target, the distance and calories once the
/// height and weight are set, the history and the target.
/// </summary>
public class StepCounterDashboardViewModel : DashboardViewModelBase
{
    private readonly IConfigurationService _configurationService;

    public StepCounterDashboardViewModel(IWellbeingDataService dataService, ITargetService targetService, IDateTimeProvider dateTimeProvider,
        IConfigurationService configurationService, IPopupNavigationService popupNavigationService,
        ILocalizationService localizationService, IThemeProvider themeProvider)
        : base(dataService, targetService, dateTimeProvider)
    {
        _configurationService = configurationService;
        // One command instance serves both tiles, so both info icons open the same steps popup.
        var info = InfoPopupViewModel.CreateShowCommand(NormeVanCategory.Steps, popupNavigationService, localizationService);
        StepCounter = new TileViewModel(TileType.StepCounter, new ActivityTileViewModel(NormeVanCategory.Steps, "Wellbeing_TargetSettings_Steps", localizationService, activityTileInfoIconCommand: info));
        DistanceAndCalories = new TileViewModel(TileType.DistanceAndCalories,
            new ActivityTileViewModel(NormeVanCategory.Steps, "Wellbeing_StepCounter_DistanceAndCalories", localizationService, activityTileInfoIconCommand: info));
        HistoryViewModel = new HistoryViewModel(NormeVanCategory.Steps, dataService, dateTimeProvider, popupNavigationService, localizationService, themeProvider);
        TargetSettingsViewModel = new TargetSettingsViewModel(NormeVanCategory.Steps, targetService, popupNavigationService, localizationService, themeProvider);
    }

    public TileViewModel StepCounter { get; }

    public TileViewModel DistanceAndCalories { get; }

    public HistoryViewModel HistoryViewModel { get; }

    public TargetSettingsViewModel TargetSettingsViewModel { get; }

    protected override async Task Refresh()
    {
        // Today's data is read once, so every section shows the same step count within one
        // refresh.
        var today = await GetToday();
        StepCounter.TileContentViewModel.Update(today, await TargetService.GetTarget(NormeVanCategory.Steps), await TargetService.IsTargetEnabled(NormeVanCategory.Steps));
        var height = await _configurationService.GetConfiguration(ConfigurationKeys.HeightInCm);
        var weight = await _configurationService.GetConfiguration(ConfigurationKeys.WeightInKg);
        // The tile stays hidden while either value is not above zero, for example after the
        // calorie settings reset. Its content is still updated, so it is current as soon as it
        // becomes visible.
        DistanceAndCalories.IsTileVisible = height > 0 && weight > 0;
        DistanceAndCalories.TileContentViewModel.UpdateDistanceAndCalories(today.Steps, height, weight);
        // The target section reads the target and the enabled flag from the target service itself;
        // only today's steps are passed in.
        await TargetSettingsViewModel.Update(today.Steps);
        await HistoryViewModel.Load();
    }
}
