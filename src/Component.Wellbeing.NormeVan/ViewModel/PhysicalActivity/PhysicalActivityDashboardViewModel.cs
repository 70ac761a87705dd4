/*
 * Drives the movement dashboard. It shows a movement tile and a details tile fed by the same data,
 * the history chart, the target settings and a dismissible info banner. Refresh reads the banner
 * flag first, then today's activity and the movement target once, passing them to both tiles and
 * to the target settings. The history reload comes last.
 */
using System.Windows.Input;
using Component.Contracts;
using Component.Wellbeing.Contracts;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.Interfaces;

namespace Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity;

/// <summary>
/// The movement dashboard: today's movement against the target, moderate and fast minutes, the
/// history and the target; a tap on the "today" header opens the debug menu popup.
/// </summary>
public class PhysicalActivityDashboardViewModel : DashboardViewModelBase
{
    private readonly IConfigurationService _configurationService;
    private bool _shouldShowInfoBanner;

    public PhysicalActivityDashboardViewModel(IWellbeingDataService dataService, ITargetService targetService, IDateTimeProvider dateTimeProvider,
        IConfigurationService configurationService, IPopupNavigationService popupNavigationService,
        ILocalizationService localizationService, IThemeProvider themeProvider)
        : base(dataService, targetService, dateTimeProvider)
    {
        _configurationService = configurationService;
        // A single info command instance is shared by both tiles.
        var info = InfoPopupViewModel.CreateShowCommand(NormeVanCategory.PhysicalActivity, popupNavigationService, localizationService);
        var tile = new ActivityTileViewModel(NormeVanCategory.PhysicalActivity, "Wellbeing_TargetSettings_TargetLabelPhysicalActivity", localizationService, activityTileInfoIconCommand: info);
        Movement = new TileViewModel(TileType.PhysicalActivity, tile);
        Details = new TileViewModel(TileType.PhysicalActivityDetails,
            new ActivityTileViewModel(NormeVanCategory.PhysicalActivity, "Wellbeing_PhysicalActivity_Details", localizationService, activityTileInfoIconCommand: info));
        HistoryViewModel = new HistoryViewModel(NormeVanCategory.PhysicalActivity, dataService, dateTimeProvider, popupNavigationService, localizationService, themeProvider);
        TargetSettingsViewModel = new TargetSettingsViewModel(NormeVanCategory.PhysicalActivity, targetService, popupNavigationService, localizationService, themeProvider);
        // The closed flag is saved before the banner hides. Refresh re-reads that flag, so the
        // banner stays closed on later visits.
        CloseInfoBannerCommand = new Command.AsyncCommand(async _ =>
        {
            await _configurationService.SetConfiguration(ConfigurationKeys.PhysicalInfoBannerClosed, true);
            ShouldShowInfoBanner = false;
        });
        // The command returns the popup task directly, so the command waits on the popup.
        ShowWellbeingDebugMenuCommand = new Command.AsyncCommand(_ => popupNavigationService.ShowPopupAsync(NavigationPaths.DebugMenuView));
    }

    public TileViewModel Movement { get; }

    public TileViewModel Details { get; }

    public HistoryViewModel HistoryViewModel { get; }

    public TargetSettingsViewModel TargetSettingsViewModel { get; }

    public bool ShouldShowInfoBanner
    {
        get => _shouldShowInfoBanner;
        private set => SetProperty(ref _shouldShowInfoBanner, value);
    }

    public ICommand CloseInfoBannerCommand { get; }

    public ICommand ShowWellbeingDebugMenuCommand { get; }

    protected override async Task Refresh()
    {
        // The banner shows until its closed flag has been stored as true.
        ShouldShowInfoBanner = !await _configurationService.GetConfiguration(ConfigurationKeys.PhysicalInfoBannerClosed);
        var today = await GetToday();
        var target = await TargetService.GetTarget(NormeVanCategory.PhysicalActivity);
        var enabled = await TargetService.IsTargetEnabled(NormeVanCategory.PhysicalActivity);
        // Both tiles receive the same activity, target and enabled flag. They differ only by their
        // TileType.
        Movement.TileContentViewModel.Update(today, target, enabled);
        Details.TileContentViewModel.Update(today, target, enabled);
        // The target settings receive today's MovementMinutes, while the history chart plots
        // moderate and fast minutes separately.
        await TargetSettingsViewModel.Update(today.MovementMinutes);
        await HistoryViewModel.Load();
    }
}
